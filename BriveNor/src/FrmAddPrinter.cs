using System;
using System.IO;
using System.Windows.Forms;
using LibFunc;

namespace BriveNor
{
    /// <summary>
    /// 新增replica printer.
    /// </summary>
    public partial class FrmAddPrinter : Form
    {
        public bool Rename { get; set; }

        /// <summary>
        /// Base name without ".Print": the IP, plus " (MAC)" when a MAC is given.
        /// </summary>
        public string OriName { get; set; }

        /// <summary>
        /// Root path
        /// </summary>
        public string RootPath { get; set; }

        /// <summary>
        /// The new file path and name
        /// </summary>
        public string NewFileName { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mRootPath">The root path.</param>
        public FrmAddPrinter(string mRootPath)
        {
            this.InitializeComponent();

            this.Rename = false;
            this.RootPath = mRootPath;
            while (this.RootPath.EndsWith(@"\")) this.RootPath = this.RootPath.Substring(0, this.RootPath.Length - 1);
        }

        /// <summary>
        /// Handles the Load event of the FrmAddPrinter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmAddPrinter_Load(object sender, EventArgs e)
        {
            this.OriName = this.Txt_IP.Text;
            // Must follow the same naming as Btn_OK_Click, or the rename source path will not
            // match.
            if (!string.IsNullOrEmpty(this.Txt_MAC.Text)) this.OriName += " (" + this.Txt_MAC.Text + ")";
        }

        private void Txt_IP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Txt_MAC.Focus();
        }

        private void Txt_MAC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Txt_Port.Focus();
        }

        private void Txt_Port_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Btn_OK_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the Btn_OK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            this.Txt_IP.Text = this.Txt_IP.Text.Trim();
            if (string.IsNullOrEmpty(this.Txt_IP.Text)) return;

            var temp = this.Txt_IP.Text.Split('.');
            if (temp.Length != 4) return;

            int tVal;
            for (var i = 0; i < temp.Length; i++)
            {
                if (!int.TryParse(temp[i], out tVal)) return;
                if (tVal < 0 || tVal > 255) return;
            }

            // Port must be 1 to 65535. The value is saved as the typed text.
            if (!int.TryParse(this.Txt_Port.Text, out tVal)) return;
            if (tVal < 1 || tVal > 65535) return;

            this.NewFileName = this.RootPath + @"\" + this.Txt_IP.Text;
            // Only the IP is trimmed. The MAC goes into the file name as typed, its colons as
            // dashes, since a file name cannot hold a colon.
            if (!string.IsNullOrEmpty(this.Txt_MAC.Text)) this.NewFileName += " (" + this.Txt_MAC.Text.Replace(':', '-') + ")";
            this.NewFileName += ".Print";

            //檢查檔案是否重複
            if (File.Exists(this.NewFileName) && !(this.Rename && string.Equals(this.NewFileName, this.RootPath + @"\" + this.OriName + ".Print", StringComparison.OrdinalIgnoreCase))) return;
            //檢查重新命名
            if (this.Rename)
            {
                var oriPath = this.RootPath + @"\" + this.OriName + ".Print";
                if (!string.Equals(oriPath, this.NewFileName, StringComparison.OrdinalIgnoreCase)) File.Move(oriPath, this.NewFileName);
            }
            else File.Create(this.NewFileName).Dispose();

            //ini
            var tIni = new clsIniFile(this.NewFileName);
            // Written after the create or move, so the file exists. An empty new file gets its
            // port here.
            tIni.WriteString("Info", "Port", this.Txt_Port.Text);

            this.DialogResult = DialogResult.OK;
        }
    }
}
