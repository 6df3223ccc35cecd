/*
 * Code-behind for a WPF user control whose content and behavior come entirely from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObroNor.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView : UserControl
    {
         public AddRemoveItemsControlView()
         {
            InitializeComponent();
         }
    }
}
