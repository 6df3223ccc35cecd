namespace ObroNor.Wpf.Styles;

public class LightTheme : IThemeResources
{
}
