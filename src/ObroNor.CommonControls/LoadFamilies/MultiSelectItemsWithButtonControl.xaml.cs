namespace ObroNor.CommonControls.LoadFamilies
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Creates dgPersonalLibrary from XAML; the field is null until this call returns.
            this.InitializeComponent();
        }
    }
}
