/*
 * WPF user control whose constructor only builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.OrderFramesBy;

public partial class OrderFramesByView : UserControl
{
    public OrderFramesByView()
    {
        InitializeComponent();
    }
}
