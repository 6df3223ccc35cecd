using ObroNor.HelpWindow.ToolTipModlessWindow;
using ObroNor.Wpf.Preload;

namespace ObroNor.CommonControls.LoadFamilies
{
    public partial class LoadFamiliesWindow : HelpWindowBase
    {
        public LoadFamiliesWindow()
        {
            // Runs before InitializeComponent so whatever it loads is in place when the XAML is
            // parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
