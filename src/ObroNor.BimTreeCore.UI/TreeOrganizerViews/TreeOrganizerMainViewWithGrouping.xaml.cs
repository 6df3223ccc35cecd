/*
 * Hooks Closing and Loaded before InitializeComponent, so the ViewModelBase in DataContext is told
 * when the view first loads and is asked before any close whether it may proceed.
 */
using System.ComponentModel;
using System.Windows;
using ObroNor.Common.UI;
using ObroNor.Wpf.Extensions.Base;
using ObroNor.Wpf.Preload;

namespace ObroNor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
///     Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
/// </summary>
public partial class TreeOrganizerMainViewWithGrouping
{
#region constructor

  public TreeOrganizerMainViewWithGrouping()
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

    model.Close -= CloseView;
    // Reached only when CanClose allowed it; the model's Close event is detached first so a Close
    // raised inside CloseView cannot call back into this window while it is closing.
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
