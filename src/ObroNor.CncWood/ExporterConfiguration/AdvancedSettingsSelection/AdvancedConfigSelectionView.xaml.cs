/*
 * WPF user control with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace ObroNor.CncWood.ExporterConfiguration.AdvancedSettingsSelection {
    public partial class AdvancedConfigSelectionView : UserControl {
        public AdvancedConfigSelectionView() {
            // Creates the controls described in the XAML markup.
            InitializeComponent();
        }
    }
}
