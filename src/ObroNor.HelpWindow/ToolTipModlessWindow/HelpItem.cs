namespace ObroNor.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
