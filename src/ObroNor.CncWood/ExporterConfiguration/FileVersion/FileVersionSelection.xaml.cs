/*
 * Code-behind for a WPF user control; the constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.FileVersion
{
    /// <summary>
    /// Interaction logic for FileVersionSelection.xaml
    /// </summary>
    public partial class FileVersionSelection : UserControl
    {
        public FileVersionSelection()
        {
            // Named XAML elements stay unset until this call builds the element tree.
            InitializeComponent();
        }
    }
}
