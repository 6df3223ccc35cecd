/*
 * Creates and discards one instance of each listed type, which makes the runtime load the
 * assemblies defining them when Load runs.
 */
namespace ObroNor.Wpf.Preload;

public static class Preloader
{
	public static void Load()
	{
		// These two types share one name but sit in different namespaces.
		_ = new ObroNor.Wpf.Extensions.WpfStylesPreload();
		_ = new ObroNor.Wpf.Styles.WpfStylesPreload();

		_ = new ObroNor.Wpf.Controls.Preload();

		_ = new ObroNor.Wpf.Common.Preload();
		_ = new Ac.WpfControls.IntegerUpDown();


		_ = new ObroNor.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();


		_ = new ObroNor.HelpWindow.ToolTipModlessWindow.HelpItem();

		_ = new ObroNor.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
	}
}
