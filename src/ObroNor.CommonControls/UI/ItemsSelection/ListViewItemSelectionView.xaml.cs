/*
 * WPF user control whose content is defined in its XAML markup.
 */
using System.Windows.Controls;
using ObroNor.Microsoft.Xaml.Behaviors;

namespace ObroNor.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Loads the XAML element tree; named elements stay null until this runs.
        InitializeComponent();
    }
}
