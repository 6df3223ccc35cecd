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

#region event handling

  private void MainView_Loaded(object sender, RoutedEventArgs e)
  {
    WindowStateSettingsHelper.SetFormLocationByMouse(this);
    var m = (ViewModelBase) DataContext;
    m.ViewLoaded();
    // Detached after the first run, as Loaded can fire again when the window re-enters the visual
    // tree.
    Loaded -= MainView_Loaded;
  }

  private void ViewClosing(object sender, CancelEventArgs e)
  {
    var m = (ViewModelBase) DataContext;
    if (!m.CanClose(null))
    {
      e.Cancel = true;
      return;
    }

    m.Close -= CloseView;
    m.CloseView(true);
  }

#endregion

  public void CloseView(bool b)
  {
    // Setting DialogResult starts closing, so ViewClosing still runs and the view model can veto
    // it.
    DialogResult = b;
    ((ViewModelBase) DataContext).Close -= CloseView;
    Close();
  }

#endregion
}
