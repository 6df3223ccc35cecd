namespace ObroNor.CommonControls.LoadFamilies
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MultiSelectItemsControlListView.xaml
    /// </summary>
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {

            // Creates lvProvidedLibraries from XAML; that field stays null until this runs.
            this.InitializeComponent();
        }
    }
}
