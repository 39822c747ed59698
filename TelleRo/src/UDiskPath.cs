using System;
using System.IO;
using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// The USB disk the storage files are copied to: its path, kept in UDisk.ini in the user's data
    /// folder of the company, and its LABELDIR folders.
    /// </summary>
    public partial class UDisk
    {
        /// <summary>The folders of LABELDIR, one a kind of storage file.</summary>
        public static readonly string[] UDiskDirs = { "LBL", "IMG", "FNT", "ASIAFONT", "TTF", "TTABLE", "DBF" };

        private static string UDiskIniFile
        {
            get { return Path.Combine(TelleRo.AppDataFolder_AppData, "UDisk.ini"); }
        }

        /// <summary>The path saved by UDiskPath_Setup, "" before.</summary>
        public static string UDiskPath_Read()
        {
            return new IniFile(UDiskIniFile).ReadString("UDisk", "Path", "");
        }

        /// <summary>Asks for the USB disk's folder and saves it; "" when cancelled.</summary>
        public static string UDiskPath_Setup()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = UDiskPath_Read();
                if (dlg.ShowDialog() != DialogResult.OK) return "";
                Directory.CreateDirectory(TelleRo.AppDataFolder_AppData);
                new IniFile(UDiskIniFile).WriteString("UDisk", "Path", dlg.SelectedPath);
                return dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Creates LABELDIR and its folders under Root; false, after saying why, when the disk
        /// can't take them.
        /// </summary>
        public static bool UDiskFunc_CreateDir(string Root)
        {
            try
            {
                foreach (string dir in UDiskDirs)
                    Directory.CreateDirectory(Path.Combine(Root, "LABELDIR", dir));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TelleRo.ProgramName);
                return false;
            }
        }

        /// <summary>Deletes the storage files (*.USB) the converters left in Dir.</summary>
        public static void UDiskFunc_DelTempFile(string Dir)
        {
            foreach (string file in Directory.GetFiles(Dir, "*.USB"))
                File.Delete(file);
        }
    }
}
