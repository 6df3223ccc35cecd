/*
 * Binds this window's lifetime to the ViewModelBase set as DataContext, which must be one or the
 * casts fail: the model hears when the view loads and decides whether closing may go ahead.
 */
using System.ComponentModel;
using System.Windows;
using ObroNor.Common.UI;
using ObroNor.Wpf.Extensions.Base;
using ObroNor.Wpf.Preload;

namespace ObroNor.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
///     Interaction logic for TreeOrganizerMainView.xaml
/// </summary>
public partial class TreeOrganizerMainView
{
#region constructor

  public TreeOrganizerMainView()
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
    model.CloseView(true);
  }

#endregion

  public void CloseView(bool dialogResult)
  {
    // Setting DialogResult needs the window to have been shown with ShowDialog; the handler is
    // detached before Close so the model no longer reaches this window afterwards.
    DialogResult = dialogResult;
    ((ViewModelBase) DataContext).Close -= CloseView;
    Close();
  }
}
