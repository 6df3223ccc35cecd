/*
 * Code-behind for a WPF user control that runs Preloader.Load before building its content from
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using ObroNor.BimTreeCore.UI.ParametersSelection;
using ObroNor.Wpf.Preload;

namespace ObroNor.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
         public SimpleSelectItemsView()
         {
            Preloader.Load();
            InitializeComponent();
         }
    }
}
