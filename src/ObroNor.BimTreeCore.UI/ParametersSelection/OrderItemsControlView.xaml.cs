/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObroNor.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
         public OrderItemsControlView()
         {
            InitializeComponent();
         }
    }
}
