using System;
using System.Runtime.InteropServices;

namespace Pelnomex.Utils.win32API
{
    /// <summary>
    /// Desktop composition (glass) of Windows 6 and later.
    /// </summary>
    public static class VistaApi
    {
        [DllImport("dwmapi.dll")]
        private static extern int DwmIsCompositionEnabled(out bool enabled);

        /// <summary>
        /// True only on Windows 6+ with composition on; elsewhere false without calling into dwmapi.
        /// </summary>
        public static bool IsGlassEnabled()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6)
            {
                return false;
            }
            bool enabled;
            return DwmIsCompositionEnabled(out enabled) == 0 && enabled;
        }
    }
}
