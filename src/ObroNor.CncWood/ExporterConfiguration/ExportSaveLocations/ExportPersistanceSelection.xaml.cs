/*
 * Code-behind for a WPF user control whose only work is loading its XAML layout.
 */
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.ExportSaveLocations;

public partial class ExportPersistanceSelection : UserControl
{
    public ExportPersistanceSelection()
    {
        InitializeComponent();
    }
}
