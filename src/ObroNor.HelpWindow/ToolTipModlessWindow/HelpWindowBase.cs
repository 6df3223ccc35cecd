using System;
using System.Windows;

namespace ObroNor.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window whose owned (modeless help) windows stay at its right edge as it moves or is
    /// resized.
    /// </summary>
    public class HelpWindowBase : Window
    {
        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            PlaceOwnedWindows();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            PlaceOwnedWindows();
        }

        private void PlaceOwnedWindows()
        {
            foreach (Window window in OwnedWindows)
            {
                window.Left = Left + ActualWidth;
                window.Top = Top;
            }
        }
    }
}
