using System;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QlabelDlg
{
    /// <summary>
    /// Picks a TrueType font to download to the printer as font ID charIndex: the list shows the installed
    /// families; OK copies the font's file to downloadName (from the system font folder, or a .ttf file the
    /// user points at when it is not found there). realFontName is the family, TTFFontName the name the
    /// printer shows (PrinterDownloadName when the caller gave one).
    /// </summary>
    public class TTFFontSelect : DevComponents.DotNetBar.Office2007Form
    {
        public string workDir;
        public char charIndex;
        public string downloadName;
        public string PrinterDownloadName = "";
        public string realFontName = "";
        public string TTFFontName = "";
        private readonly ListBox Lst_Font = new ListBox { Dock = DockStyle.Fill };

        public TTFFontSelect()
        {
            Text = "TrueType Font";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 360);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Controls.Add(Lst_Font);
            Controls.Add(ok);
            AcceptButton = ok;
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                Lst_Font.Items.AddRange(fonts.Families.Select(f => (object)f.Name).ToArray());
            if (Lst_Font.Items.Count > 0) Lst_Font.SelectedIndex = 0;
            ok.Click += Btn_OK_Click;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            realFontName = Lst_Font.SelectedItem as string ?? "";
            if (realFontName == "") return;
            string file = FindFontFile(realFontName);
            if (file == null)
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "TrueType fonts (*.ttf)|*.ttf", Title = realFontName })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    file = dlg.FileName;
                }
            }
            File.Copy(file, downloadName, true);
            TTFFontName = string.IsNullOrEmpty(PrinterDownloadName) ? realFontName : PrinterDownloadName;
            DialogResult = DialogResult.OK;
        }

        /// <summary>The .ttf file of the family in the system font folder whose name holds the family name without spaces.</summary>
        private static string FindFontFile(string family)
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) return null;
            string key = family.Replace(" ", "").ToLowerInvariant();
            return Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Replace(" ", "").ToLowerInvariant().StartsWith(key));
        }
    }
}
