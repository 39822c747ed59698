using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// Gives the SDK's dialogs one user-interface font.
    /// </summary>
    public class FontCtrl
    {
        /// <summary>
        /// The family every dialog is shown in: the system's message box font, which carries the
        /// user's language.
        /// </summary>
        public static FontFamily UIFontFamily = SystemFonts.MessageBoxFont.FontFamily;

        /// <summary>
        /// Puts the control and every control inside it in the UI font family, keeping each one's
        /// size and style.
        /// </summary>
        public static void SetFont(Control ctrl)
        {
            if (ctrl.Font.FontFamily.Name != UIFontFamily.Name)
                ctrl.Font = new Font(UIFontFamily, ctrl.Font.Size, ctrl.Font.Style, ctrl.Font.Unit);
            foreach (Control child in ctrl.Controls)
                SetFont(child);
        }

        /// <summary>
        /// The font files installed on the computer: those the system's font list in the registry
        /// names ("Arial Bold (TrueType)" = "arialbd.ttf", faces joined by " &amp; "), then the TrueType
        /// and OpenType files of the font folders, named by the families they hold.
        /// </summary>
        public static List<RegFontInfo> Get_FontFile_Info()
        {
            List<RegFontInfo> list = new List<RegFontInfo>();
            string fontsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts"))
            {
                if (key != null)
                {
                    foreach (string valueName in key.GetValueNames())
                    {
                        string file = key.GetValue(valueName).ToString();
                        string names = valueName.Replace(" (TrueType)", "").Replace(" (OpenType)", "");
                        list.Add(new RegFontInfo
                        {
                            FileInfo = new FileInfo(Path.IsPathRooted(file) ? file : Path.Combine(fontsFolder, file)),
                            ValueNameList = names.Split('&').Select(n => n.Trim()).ToList(),
                        });
                    }
                }
            }
            string[] folders = { fontsFolder, "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
            foreach (string folder in folders.Where(f => f != "" && Directory.Exists(f)))
            {
                foreach (string file in Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if ((ext != ".ttf" && ext != ".otf") || list.Exists(x => x.FileInfo.FullName == file))
                        continue;
                    using (PrivateFontCollection collection = new PrivateFontCollection())
                    {
                        try
                        {
                            collection.AddFontFile(file);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        list.Add(new RegFontInfo
                        {
                            FileInfo = new FileInfo(file),
                            ValueNameList = collection.Families.Select(f => f.Name).ToList(),
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>The names of the font families installed on the computer.</summary>
        public static List<string> Get_FontFamily_List()
        {
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                return fonts.Families.Select(f => f.Name).ToList();
        }
    }
}
