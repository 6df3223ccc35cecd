/*
 * Code-behind that defers to the ViewModelBase in DataContext: it tells the model once when the
 * view has loaded, and it lets the model refuse or finish any close.
 */
using System.ComponentModel;
using System.Windows;
using ObroNor.Common.UI;
using ObroNor.Wpf.Extensions.Base;
using ObroNor.Wpf.Preload;

namespace ObroNor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
///     Interaction logic for ItemsSelectionWindow.xaml
/// </summary>
public partial class ItemsSelectionWindow
{
#region constructor

  public ItemsSelectionWindow()
  {
    Preloader.Load();
    Closing += ViewClosing;
    Loaded += MainView_Loaded;
    InitializeComponent();
  }

#endregion

#region event handling

  private void MainView_Loaded(object sender, RoutedEventArgs e)
  {
    WindowStateSettingsHelper.SetFormLocationByMouse(this);
    var model = (ViewModelBase) DataContext;
    model.ViewLoaded();
    // Detaching here makes this handler run only on the first Loaded event.
    Loaded -= MainView_Loaded;
  }

  private void ViewClosing(object sender, CancelEventArgs e)
  {
    var model = (ViewModelBase) DataContext;
    if (!model.CanClose(null))
    {
      e.Cancel = true;
      return;
    }

    // Detached before model.CloseView so that a Close event raised by the model during that call
    // does not re-enter CloseView on this window.
    model.Close -= CloseView;
    model.CloseView(true);
  }

#endregion

  public void CloseView(bool dialogResult)
  {
    DialogResult = dialogResult;
    ((ViewModelBase) DataContext).Close -= CloseView;
    Close();
  }
}
