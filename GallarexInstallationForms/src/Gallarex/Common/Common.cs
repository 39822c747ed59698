using System;
using System.Threading;

namespace Gallarex.Common
{
    /// <summary>
    /// Values the screens hand on to each other, and the Windows version checks.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Printer model chosen on Screen2. The install screens install its driver, and Screen7 and
        /// mediaplayer pick its video.
        /// </summary>
        public static string PrinterName;

        /// <summary>
        /// Model whose button was clicked last on a documents page (Other9, Other10); read by the
        /// pop-up that button opens.
        /// </summary>
        public static string CurrentPrinterName;

        /// <summary>
        /// Region whose office details Other16 and ScreenAddressPopUp show: Taiwan, Americas, China or Europe.
        /// </summary>
        public static string CurrentCountry;

        /// <summary>
        /// Language folder of the accessory guides under Download\Accessories, with its trailing
        /// backslash: zh-CN or zh-TW for those cultures, en-US for every other.
        /// </summary>
        public static string strAccessoriesLanguagePath()
        {
            string culture = Thread.CurrentThread.CurrentCulture.Name.Trim();
            if (culture == "zh-CN" || culture == "zh-TW")
            {
                return culture + "\\";
            }
            return "en-US\\";
        }

        /// <summary>
        /// True on Windows XP and older (NT 5.x and before, and the Windows 9x line).
        /// </summary>
        public static bool iswindowxporlessversion()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32Windows || (os.Platform == PlatformID.Win32NT && os.Version.Major <= 5);
        }

        /// <summary>
        /// True on Windows Vista and later (NT 6 and up).
        /// </summary>
        public static bool iswindowvistaversion()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major >= 6;
        }
    }
}
