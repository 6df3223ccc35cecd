// Stand-in for the Revit API (Autodesk.Revit.UI), the host program's library: not part of the product.
using System.Windows;

namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    /// <summary>What a pane provider fills in for the host when its pane is registered.</summary>
    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }

        public DockablePaneState InitialState { get; set; } = new DockablePaneState();

        public bool VisibleByDefault { get; set; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public Autodesk.Revit.DB.Rectangle FloatingRectangle { get; private set; }

        public void SetFloatingRectangle(Autodesk.Revit.DB.Rectangle rectangle)
        {
            FloatingRectangle = rectangle;
        }
    }

    public enum DockPosition
    {
        Top,
        Left,
        Right,
        Bottom,
        Tabbed,
        Floating
    }
}
