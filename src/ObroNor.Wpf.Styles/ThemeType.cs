namespace ObroNor.Wpf.Styles;

public enum ThemeType
{
  Light,
  Dark
}
