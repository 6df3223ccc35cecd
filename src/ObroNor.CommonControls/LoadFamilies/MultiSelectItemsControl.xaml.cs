using System.Windows;
using System.Windows.Controls;

using ObroNor.Common;




namespace ObroNor.CommonControls.LoadFamilies
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        /// <summary>
        /// Hosts the dgProvidedLibraries grid; its content is defined in the XAML.
        /// </summary>
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }
    }
}
