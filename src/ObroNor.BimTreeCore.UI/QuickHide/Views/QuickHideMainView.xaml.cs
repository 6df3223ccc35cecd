/*
 * Code-behind for a Revit dockable pane page bound to a QuickHideRepresenterModel. SetModel
 * assigns the model and calls ViewLoaded itself when the model's ParentView is still null.
 * Otherwise the page's first Loaded event makes that call. SetupDockablePane gives Revit this page
 * with a floating layout that is hidden at first.
 */
using System.Windows;
using System.Windows.Controls;
using ObroNor.BimTreeCore.ViewModels.BIM;
using ObroNor.Wpf.Extensions.Base;
using ObroNor.Wpf.Preload;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ObroNor.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
         public QuickHideMainView()
         {
            Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
         }
        
        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;

            if (bimModel.ParentView == null)
            {
                // View Loading hasn't been yet prepared so we need to call it directly
                bimModel.ViewLoaded();
            }
        }
        
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire before SetModel has assigned a model, so a missing DataContext is
            // skipped.
            if (DataContext != null)
            {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }

            // Unsubscribing limits this handler to the first Loaded event.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var model = (ViewModelBaseWithUIValidation)DataContext;
            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }
            model.Close -= CloseView;
            model.CloseView(true);
        }

        private void CloseView(bool dialogResult)
        {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // The arguments are left, top, right and bottom, so the floating pane is 600 by 420
            // with its top-left corner at 100,100.
            var initialFloatingRectangle = new Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(initialFloatingRectangle);
            // The pane stays hidden until something shows it after registration.
            data.VisibleByDefault = false;
        }
    }
}
