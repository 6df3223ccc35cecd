/*
 * Code-behind for a WPF user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.ProjectInfo;

public partial class ProjectInformationView : UserControl
{
    public ProjectInformationView()
    {
        InitializeComponent();
    }
}
