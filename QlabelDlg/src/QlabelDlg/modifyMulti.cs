using System;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Edits a text object's data, one line per row, and inserts references to the label's serial numbers
    /// (^Cnn), variables (^Vnn) and database fields (^F + field name). The caller sets strtemp (lines joined
    /// by CR LF) and Printjob, and reads strtemp after OK. In RTF mode (Set_RTF_Mode) the text is edited in
    /// Rich_Data, whose Rtf the caller fills, and strtemp gets its plain text.
    /// </summary>
    public class modifyMulti : DevComponents.DotNetBar.Office2007Form
    {
        public PrintJob Printjob;
        public string strtemp = "";
        public RichTextBox Rich_Data = new RichTextBox { Dock = DockStyle.Fill, Visible = false };
        private readonly TextBox Txt_Data = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true };
        private readonly ComboBox Cbo_Insert = new ComboBox { Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button Btn_Insert = new Button { Text = "Insert" };
        private bool m_bShowDateTime = true;
        private bool m_bRtf;

        public modifyMulti()
        {
            Text = "Data";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 260);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            bar.Controls.AddRange(new Control[] { Cbo_Insert, Btn_Insert, ok, cancel });
            Controls.Add(Txt_Data);
            Controls.Add(Rich_Data);
            Controls.Add(bar);
            CancelButton = cancel;
            Btn_Insert.Click += Btn_Insert_Click;
            ok.Click += (s, e) =>
            {
                strtemp = m_bRtf ? Rich_Data.Text.Replace("\n", "\r\n") : Txt_Data.Text;
                DialogResult = DialogResult.OK;
            };
            Load += modifyMulti_Load;
        }

        /// <summary>Offers no date or time insertion (the callers' text objects take those elsewhere).</summary>
        public void vHideDateTime()
        {
            m_bShowDateTime = false;
        }

        /// <summary>Edits Rich_Data instead of the plain text box.</summary>
        public void Set_RTF_Mode()
        {
            m_bRtf = true;
            Rich_Data.Visible = true;
            Txt_Data.Visible = false;
        }

        private void modifyMulti_Load(object sender, EventArgs e)
        {
            Txt_Data.Text = strtemp;
            for (int i = 0; i < QLabel.MaxSerial; i++)
                Cbo_Insert.Items.Add("^C" + i.ToString("00"));
            for (int i = 0; i < QLabel.MaxVariable; i++)
                Cbo_Insert.Items.Add("^V" + i.ToString("00"));
            if (Printjob != null && Printjob.Label.DataSource != null)
                foreach (System.Data.DataColumn c in Printjob.Label.DataSource.Columns)
                    Cbo_Insert.Items.Add("^F" + c.ColumnName);
            if (m_bShowDateTime)
            {
                Cbo_Insert.Items.Add(DateTime.Now.ToShortDateString());
                Cbo_Insert.Items.Add(DateTime.Now.ToShortTimeString());
            }
            if (Cbo_Insert.Items.Count > 0) Cbo_Insert.SelectedIndex = 0;
        }

        private void Btn_Insert_Click(object sender, EventArgs e)
        {
            string token = Cbo_Insert.SelectedItem as string;
            if (token == null) return;
            if (m_bRtf) Rich_Data.SelectedText = token;
            else Txt_Data.SelectedText = token;
        }
    }
}
