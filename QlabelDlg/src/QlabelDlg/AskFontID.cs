using System;
using System.Windows.Forms;

namespace QlabelDlg
{
    /// <summary>
    /// Asks which printer font ID (slot) a downloaded font takes: the list shows prefixChar + the IDs from
    /// startChar on (totalID of them), or the entries the caller added with AddFontID; with bSetFontName the
    /// user may also give the font a name. charIndex is the chosen ID's character.
    /// </summary>
    public class AskFontID : DevComponents.DotNetBar.Office2007Form
    {
        public string prefixChar = "";
        public char startChar = 'A';
        public int totalID = 26;
        public int tableIndex;
        public bool bSetFontName;
        public int SetFocusItem;
        public char charIndex;
        public CheckBox Chk_SetFontName = new CheckBox { Text = "Font name", Dock = DockStyle.Top };
        public TextBox Txt_FileName = new TextBox { Dock = DockStyle.Top, Enabled = false };
        private ListBox Lst_ID = new ListBox { Dock = DockStyle.Fill };

        public AskFontID()
        {
            Text = "Font ID";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(240, 300);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(Lst_ID);
            Controls.Add(Txt_FileName);
            Controls.Add(Chk_SetFontName);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Chk_SetFontName.CheckedChanged += (s, e) => Txt_FileName.Enabled = Chk_SetFontName.Checked;
            Load += (s, e) =>
            {
                Chk_SetFontName.Visible = Txt_FileName.Visible = bSetFontName;
                if (Lst_ID.Items.Count == 0)
                    for (int i = 0; i < totalID; i++)
                        Lst_ID.Items.Add(prefixChar + (char)(startChar + i));
                Lst_ID.SelectedIndex = Math.Max(0, Math.Min(SetFocusItem, Lst_ID.Items.Count - 1));
            };
            FormClosing += (s, e) => charIndex = (char)(startChar + Math.Max(0, Lst_ID.SelectedIndex));
        }

        /// <summary>Adds one slot entry, e.g. "TA: Arial"; entries stand in slot order.</summary>
        public void AddFontID(string text)
        {
            Lst_ID.Items.Add(text);
        }
    }
}
