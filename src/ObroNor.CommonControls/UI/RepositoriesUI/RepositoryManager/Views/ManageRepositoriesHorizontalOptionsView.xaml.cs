using System.Windows.Controls;

namespace ObroNor.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

/// <summary>
/// Interaction logic for ManageRepositoriesHorizontalOptionsView.xaml
/// </summary>
public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
    public ManageRepositoriesHorizontalOptionsView()
    {
        InitializeComponent();
    }
}
