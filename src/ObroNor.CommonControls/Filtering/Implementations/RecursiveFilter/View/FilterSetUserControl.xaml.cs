namespace ObroNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the XAML-defined layout, which holds only an empty Grid.
            this.InitializeComponent();
        }
    }
}
