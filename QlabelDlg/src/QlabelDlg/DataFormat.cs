/*
 * Builds a fixed-size dialog that offers eight eFormatType values in a drop-down and four
 * parameter boxes, P1 to P4, all placed at absolute positions. The caller sets FormatType and the
 * P properties before ShowDialog and reads them back after OK.
 */
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// The data format dialog of the older text editors (006 WinTextBoxDlg, GdiWinTextBoxIDDlg): the format
    /// kind of a text object's data and its four parameters, handed back on OK.
    /// </summary>
    public class DataFormat : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// DropDownList lets the user pick only from the listed kinds, never type a new one.
        /// </summary>
        private readonly ComboBox Cbo_FormatType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 10), Width = 180 };
        private readonly TextBox[] Txt_P = new TextBox[4];

        public DataFormat()
        {
            Text = "Data Format";
            ClientSize = new Size(280, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "Format", Location = new Point(10, 13), AutoSize = true });
            // Only these eight kinds are offered. Setting FormatType to any other value matches no
            // item, so the current selection stays.
            foreach (eFormatType type in new[] { eFormatType.None, eFormatType.NumericData, eFormatType.Date, eFormatType.Time, eFormatType.DateTime, eFormatType.Percentage, eFormatType.InsertStr, eFormatType.strfmt })
                Cbo_FormatType.Items.Add(type);
            // Index 0 is None, so a new dialog starts with no format.
            Cbo_FormatType.SelectedIndex = 0;
            Controls.Add(Cbo_FormatType);
            for (int i = 0; i < Txt_P.Length; i++)
            {
                Controls.Add(new Label { Text = "P" + (i + 1), Location = new Point(10, 43 + i * 28), AutoSize = true });
                // Rows are 28 pixels apart: box i sits at y 40 + 28i, so P4 is at 124, above the
                // buttons at 160. Each label sits 3 pixels lower to line up with its box's text.
                Txt_P[i] = new TextBox { Location = new Point(90, 40 + i * 28), Width = 180 };
                Controls.Add(Txt_P[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 160) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 160) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public eFormatType FormatType
        {
            get { return (eFormatType)Cbo_FormatType.SelectedItem; }
            set { Cbo_FormatType.SelectedItem = value; }
        }

        /// <summary>
        /// P1 to P4 map to boxes 0 to 3 and pass the text through as typed.
        /// </summary>
        public string P1 { get { return Txt_P[0].Text; } set { Txt_P[0].Text = value; } }
        public string P2 { get { return Txt_P[1].Text; } set { Txt_P[1].Text = value; } }
        public string P3 { get { return Txt_P[2].Text; } set { Txt_P[2].Text = value; } }
        public string P4 { get { return Txt_P[3].Text; } set { Txt_P[3].Text = value; } }
    }
}
