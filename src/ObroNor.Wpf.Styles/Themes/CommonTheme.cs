namespace ObroNor.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
