/*
 * Asks Windows to treat the process as DPI aware, with one method per native call; each checks the
 * OS version first and swallows any exception, so callers get no result.
 */
using System;
using System.Runtime.InteropServices;

namespace QLabelSDK
{
    public class WinAPI
    {
        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        /// <summary>
        /// 设置DPI启用
        /// </summary>
        public static void SetDPIAware()
        {
            // A missing DLL or entry point throws at call time and is caught below, leaving DPI
            // settings unchanged.
            try
            {
                // Major version 6 or higher means Windows Vista onward.
                if (System.Environment.OSVersion.Version.Major >= 6)
                {
                    SetProcessDPIAware();
                }
            }
            catch (Exception) { }
        }
        [DllImport("SHCore.dll", SetLastError = true)]
        private static extern bool SetProcessDpiAwareness(PROCESS_DPI_AWARENESS awareness);

        /// <summary>
        /// Values match the native enum; only system awareness is passed.
        /// </summary>
        private enum PROCESS_DPI_AWARENESS
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }
        /// <summary>
        /// 设置DPI启用
        /// </summary>
        public static void SetDPIAwareness()
        {
            try
            {
                // Accepts 6.2, 6.3 and any major above 6, but not 6.1.
                if ( (System.Environment.OSVersion.Version.Major >= 6 && System.Environment.OSVersion.Version.Minor >= 2) ||
                    System.Environment.OSVersion.Version.Major > 6)
                {
                    // Requests system DPI awareness; the returned bool is not
                    // checked.
                    SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.Process_System_DPI_Aware);
                }
            }
            catch (Exception) { }
        }
    }
}
