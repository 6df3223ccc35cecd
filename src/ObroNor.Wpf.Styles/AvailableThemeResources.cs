/*
 * Holds one shared resource set plus light and dark theme sets, keyed by theme type and filled in
 * at construction.
 */
using System.Collections.Generic;

namespace ObroNor.Wpf.Styles;

internal class AvailableThemeResources

{
  public IThemeResources CommonResources { get; set; }

  public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

  public AvailableThemeResources()
  {
    CommonResources = new CommonTheme();
    // Add throws on a repeated key, so each theme type can be registered only once.
    ThemesResources.Add(ThemeType.Light, new LightTheme());
    ThemesResources.Add(ThemeType.Dark, new DarkTheme());
  }
}
