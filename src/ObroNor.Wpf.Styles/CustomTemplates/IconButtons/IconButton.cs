using System.Windows.Controls;

namespace ObroNor.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButton : Button
{
}
