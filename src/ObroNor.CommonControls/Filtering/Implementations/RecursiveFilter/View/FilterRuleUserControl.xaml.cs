namespace ObroNor.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Creates cbSearchBy, cbFilterCriterias and tbSearch from XAML; they are null before
            // this.
            this.InitializeComponent();
        }
    }
}
