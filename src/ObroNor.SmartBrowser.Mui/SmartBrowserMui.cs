/*
 * Sends string lookups and control-text localization to Ac.Mui's Localization, choosing whose
 * assembly resources are read.
 */
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;

namespace ObroNor.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this frame separate, so GetExecutingAssembly resolves to this assembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Unlike the overload above, this reads the caller's assembly; NoInlining stops
            // inlining from shifting which frame counts as the caller.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
        }
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
    }
}
