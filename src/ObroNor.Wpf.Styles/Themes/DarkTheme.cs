namespace ObroNor.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
