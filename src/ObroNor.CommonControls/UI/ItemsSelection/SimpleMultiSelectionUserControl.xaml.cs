/*
 * WPF user control code-behind that loads its XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace ObroNor.CommonControls.UI.ItemsSelection;

/// <summary>
///     SimpleMultiSelectionUserControl.xaml 的交互逻辑
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the visual tree from XAML; named elements stay null until this call runs.
        InitializeComponent();
    }
}
