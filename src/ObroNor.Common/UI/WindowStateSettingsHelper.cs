using System.Windows;
using System.Windows.Input;

namespace ObroNor.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the window's top-left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var position = window.PointToScreen(Mouse.GetPosition(window));
            var source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
            {
                // Screen points are in device pixels; Left and Top are in device-independent units.
                position = source.CompositionTarget.TransformFromDevice.Transform(position);
            }

            window.Left = position.X;
            window.Top = position.Y;
        }
    }
}
