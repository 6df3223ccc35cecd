// Classes that Preloader.Load creates only to load their libraries.

namespace ObroNor.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace ObroNor.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace ObroNor.Wpf.Common
{
    public class Preload
    {
    }
}

namespace ObroNor.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace ObroNor.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
