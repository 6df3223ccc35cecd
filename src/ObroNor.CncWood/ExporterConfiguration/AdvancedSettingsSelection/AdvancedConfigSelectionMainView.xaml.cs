/*
 * WPF user control whose only code loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.AdvancedSettingsSelection {
    public partial class AdvancedConfigSelectionMainView : UserControl {
        public AdvancedConfigSelectionMainView() {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }
    }
}
