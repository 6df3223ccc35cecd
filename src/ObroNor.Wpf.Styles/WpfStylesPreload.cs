namespace ObroNor.Wpf.Styles;

/// <summary>
/// Created only to load this library.
/// </summary>
public class WpfStylesPreload
{
}
