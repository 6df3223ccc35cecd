/*
 * Code-behind for a WPF window that hands its lifecycle to the ViewModelBase in its DataContext.
 * On the first Loaded event it calls ViewLoaded once. On closing it asks CanClose first and
 * cancels the close if the model refuses.
 */
using System.ComponentModel;
using System.Windows;
using ObroNor.Wpf.Extensions.Base;
using ObroNor.Wpf.Preload;

namespace ObroNor.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
         public SimpleSelectItemsMainWindow()
         {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
         }
        
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing means ViewLoaded runs only on the first Loaded, even if the window
            // fires Loaded again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var model = (ViewModelBase)DataContext;
            if (!model.CanClose(null))
            {
                // A refused close leaves the window open with its subscriptions unchanged.
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            // This setter requires a window opened with ShowDialog.
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
