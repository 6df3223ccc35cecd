using System.Windows.Controls;

namespace ObroNor.CommonControls.UI.Ordering;

/// <summary>
/// Interaction logic for OrderByView.xaml
/// </summary>
public partial class OrderByView : UserControl
{
    public OrderByView()
    {
        InitializeComponent();
    }
}
