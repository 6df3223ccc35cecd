namespace ObroNor.Wpf.Styles;

public interface IThemeResources
{
}
