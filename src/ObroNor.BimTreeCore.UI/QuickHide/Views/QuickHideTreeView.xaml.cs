using System.Windows.Controls;

namespace ObroNor.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideTreeView : UserControl
    {
         public QuickHideTreeView()
         {
            InitializeComponent();
         }
    }
}
