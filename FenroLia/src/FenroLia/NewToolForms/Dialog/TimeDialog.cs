/*
 * Lets the user pick how a time field is shown (default, or hour, minute or second alone), an
 * optional expiry in hours and minutes, and a display format, all carried in two strings. The
 * caller sets TimeText and TimeFormatText before the form loads; DateDialog_Load parses them into
 * the radio buttons, numeric boxes and list selection. BtnOK_Click rebuilds both strings from the
 * controls, so the caller reads them back after OK. The format list is owner-drawn so that its
 * single selected row is painted as the checked one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using FenroLia.NewToolForms.Base;
namespace FenroLia.NewToolForms.Dialog
{
    public class TimeDialog : BaseDialog
    {
        /// <summary>
        /// Prefix of every TimeText that BtnOK_Click builds; DateDialog_Load assumes it fills
        /// indexes 0 and 1.
        /// </summary>
        private const string TIMECMD = "^T";

        /// <summary>
        /// Serves as both input and output: it is read once on Load and overwritten by BtnOK_Click.
        /// </summary>
        public string TimeText { get; set; }

        /// <summary>
        /// Compared for exact equality with the Tag of each format list item.
        /// </summary>
        public string TimeFormatText { get; set; }

        /// <summary>
        /// The handlers are attached after InitializeComponent, so the controls they use already
        /// exist.
        /// </summary>
        public TimeDialog()
        {
            InitializeComponent();
            Load += DateDialog_Load;
            chkBox_Expiry.CheckedChanged += ChkBox_Expiry_CheckedChanged;
        }

        /// <summary>
        /// Unchecking only disables the numeric boxes. Their values stay, and BtnOK_Click ignores
        /// them while the box is unchecked.
        /// </summary>
        private void ChkBox_Expiry_CheckedChanged(object sender, EventArgs e)
        {
            panel_Expiry.Enabled = chkBox_Expiry.Checked;
        }

        private void DateDialog_Load(object sender, EventArgs e)
        {
            // CheckedChanged fires only on a change, so an initially unchecked box needs the panel
            // disabled here. A later Checked = true below enables it through the handler.
            if (!chkBox_Expiry.Checked) panel_Expiry.Enabled = false;
            if (!string.IsNullOrEmpty(TimeText))
            {
                // TimeText is "^T" alone, "^T" plus an expiry, or "^T%X" plus an optional expiry,
                // where X is H, M or S. Index 2 tells the default form from the percent form.
                if (TimeText.Length == 2 || TimeText[2] == '+')
                {
                    // Setting one radio button clears the others in group_Time.
                    rb_Default.Checked = true;
                    if (TimeText.Length > 2)
                    {
                        chkBox_Expiry.Checked = true;
                        // Expiry layout is "+HHH.MM", e.g. "^T+012.30" is 12 hours 30 minutes. The
                        // fixed offsets assume BtnOK_Click's padding.
                        numericUpDown1.Value = decimal.Parse(TimeText.Substring(3, 3));
                        numericUpDown2.Value = decimal.Parse(TimeText.Substring(7, 2));
                    }
                }
                else if (TimeText[2] == '%')
                {
                    // Exactly one of these three becomes true when index 3 is H, M or S. Any other
                    // letter leaves all of them unchecked.
                    rb_Hour.Checked = TimeText[3] == 'H';
                    rb_Minute.Checked = TimeText[3] == 'M';
                    rb_Second.Checked = TimeText[3] == 'S';
                    if (TimeText.Length > 4)
                    {
                        chkBox_Expiry.Checked = true;
                        // Same expiry layout as above, shifted by the two-character "%X" tag.
                        numericUpDown1.Value = decimal.Parse(TimeText.Substring(5, 3));
                        numericUpDown2.Value = decimal.Parse(TimeText.Substring(9, 2));
                    }
                }
            }
            else
            {
                rb_Default.Checked = true;
            }
            // Items are added before the format is matched, and selection compares each item's Tag
            // with TimeFormatText, so TimeFormatText must equal a Tag exactly to be preselected.
            listview_Format.Items.AddRange(TimeFormat);
            foreach (ListViewItem item in listview_Format.Items)
            {
                if ((string)item.Tag == TimeFormatText) item.Selected = true;
            }
            // Owner drawing is turned on only after items exist; DrawItem paints the selected row
            // as checked so the checkbox column reflects the single selection.
            listview_Format.OwnerDraw = true;
            listview_Format.DrawItem += Listview_Format_DrawItem;
            listview_Format.MouseDown += Listview_Format_MouseDown;
        }

        /// <summary>
        /// Selection made here triggers a redraw through Listview_Format_DrawItem.
        /// </summary>
        private void Listview_Format_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking anywhere on a row's bounds selects it, not only on its text.
            foreach (ListViewItem item in listview_Format.Items)
            {
                if (item.Bounds.Contains(e.Location))
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// The checkbox square's side equals the row height, and the text is shifted right by that
        /// height so it sits beside the box. Selected rows get a sky-blue fill with white text;
        /// other rows use the default background with black text.
        /// </summary>
        private void Listview_Format_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.SkyBlue), e.Bounds);
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height, ButtonState.Checked | ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.White), e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y);
            }
            else
            {
                e.DrawBackground();
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height, ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.Black), e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Scans in control-collection order and stops at the first checked radio button. If
            // none is checked, TimeText keeps its previous value.
            foreach (Control item in group_Time.Controls)
            {
                if (item.GetType() == typeof(RadioButton) && ((RadioButton)item).Checked)
                {
                    // rb_Default has no Tag, so the cast gives null and TimeText is just "^T".
                    TimeText = TIMECMD + (string)item.Tag;
                    break;
                }
            }
            // Example: Minute is selected and the expiry is 5 hours 7 minutes. This gives
            // "^T%M+005.07", and Load reads "005" at index 5 and "07" at index 9.
            if (chkBox_Expiry.Checked)
            {
                // An expiry of 0 hours 0 minutes is dropped, which keeps the string in the
                // two-character form that DateDialog_Load reads back as Default with no expiry.
                if (numericUpDown1.Value != 0 || numericUpDown2.Value != 0)
                    TimeText = TimeText + "+" + numericUpDown1.Value.ToString().PadLeft(3, '0') + "." + numericUpDown2.Value.ToString().PadLeft(2, '0');
            }
            // If no format is selected, SelectedItems is empty and TimeFormatText keeps its value.
            if (listview_Format.SelectedItems.Count > 0)
                TimeFormatText = (string)listview_Format.SelectedItems[0].Tag;
        }

        #region Winform Designer

        private IContainer components;
        private Panel panel_Expiry;
        private Label label3;
        private Label label2;
        /// <summary>
        /// The designer caps this at 59, so padding always yields exactly two digits.
        /// </summary>
        private NumericUpDown numericUpDown2;
        /// <summary>
        /// The designer caps this at 999, so padding always yields exactly three digits.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private ListView listview_Format;
        private ColumnHeader columnHeader1;
        private Label label6;
        private CheckBox chkBox_Expiry;
        private GroupBox group_Time;
        private RadioButton rb_Second;
        private RadioButton rb_Hour;
        private RadioButton rb_Minute;
        private RadioButton rb_Default;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this sets the "%H", "%M" and "%S" Tags that BtnOK_Click appends and
        /// wires BtnOK's Click event. rb_Default gets no Tag.
        /// </summary>
        private void InitializeComponent()
        {
            panel_Expiry = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            listview_Format = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            label6 = new System.Windows.Forms.Label();
            chkBox_Expiry = new System.Windows.Forms.CheckBox();
            group_Time = new System.Windows.Forms.GroupBox();
            rb_Second = new System.Windows.Forms.RadioButton();
            rb_Hour = new System.Windows.Forms.RadioButton();
            rb_Minute = new System.Windows.Forms.RadioButton();
            rb_Default = new System.Windows.Forms.RadioButton();
            PanelBottom.SuspendLayout();
            panel_Expiry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            group_Time.SuspendLayout();
            SuspendLayout();
            // 
            // BtnOK
            // 
            BtnOK.Location = new System.Drawing.Point(317, 9);
            BtnOK.Click += new System.EventHandler(BtnOK_Click);
            // 
            // BtnCancel
            // 
            BtnCancel.Location = new System.Drawing.Point(437, 9);
            // 
            // PanelBar
            // 
            PanelBar.Size = new System.Drawing.Size(550, 2);
            // 
            // PanelBottom
            // 
            PanelBottom.Location = new System.Drawing.Point(0, 214);
            PanelBottom.Size = new System.Drawing.Size(550, 49);
            // 
            // panel_Expiry
            // 
            panel_Expiry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_Expiry.Controls.Add(label3);
            panel_Expiry.Controls.Add(label2);
            panel_Expiry.Controls.Add(numericUpDown2);
            panel_Expiry.Controls.Add(numericUpDown1);
            panel_Expiry.Location = new System.Drawing.Point(378, 28);
            panel_Expiry.Name = "panel_Expiry";
            panel_Expiry.Size = new System.Drawing.Size(159, 177);
            panel_Expiry.TabIndex = 23;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 90);
            label3.Margin = new System.Windows.Forms.Padding(3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(93, 17);
            label3.TabIndex = 20;
            label3.Text = "Minute (0-59)";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 24);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(88, 17);
            label2.TabIndex = 19;
            label2.Text = "Hour (0-999)";
            // 
            // numericUpDown2
            // 
            numericUpDown2.Location = new System.Drawing.Point(16, 111);
            numericUpDown2.Maximum = new decimal(new int[] {59,0,0,0});
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new System.Drawing.Size(80, 24);
            numericUpDown2.TabIndex = 22;
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new System.Drawing.Point(16, 45);
            numericUpDown1.Maximum = new decimal(new int[] {999,0,0,0});
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(80, 24);
            numericUpDown1.TabIndex = 21;
            // 
            // listview_Format
            // 
            listview_Format.CheckBoxes = true;
            listview_Format.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {columnHeader1});
            listview_Format.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listview_Format.Location = new System.Drawing.Point(194, 28);
            listview_Format.MultiSelect = false;
            listview_Format.Name = "listview_Format";
            listview_Format.Size = new System.Drawing.Size(160, 177);
            listview_Format.TabIndex = 22;
            listview_Format.UseCompatibleStateImageBehavior = false;
            listview_Format.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Width = 150;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(194, 10);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(52, 17);
            label6.TabIndex = 21;
            label6.Text = "Format";
            // 
            // chkBox_Expiry
            // 
            chkBox_Expiry.AutoSize = true;
            chkBox_Expiry.Location = new System.Drawing.Point(378, 6);
            chkBox_Expiry.Name = "chkBox_Expiry";
            chkBox_Expiry.Size = new System.Drawing.Size(110, 21);
            chkBox_Expiry.TabIndex = 20;
            chkBox_Expiry.Text = "Time of Expiry";
            chkBox_Expiry.UseVisualStyleBackColor = true;
            // 
            // group_Time
            // 
            group_Time.Controls.Add(rb_Second);
            group_Time.Controls.Add(rb_Hour);
            group_Time.Controls.Add(rb_Minute);
            group_Time.Controls.Add(rb_Default);
            group_Time.Location = new System.Drawing.Point(10, 28);
            group_Time.Margin = new System.Windows.Forms.Padding(1);
            group_Time.Name = "group_Time";
            group_Time.Size = new System.Drawing.Size(160, 177);
            group_Time.TabIndex = 19;
            group_Time.TabStop = false;
            // 
            // rb_Second
            // 
            rb_Second.AutoSize = true;
            rb_Second.Location = new System.Drawing.Point(6, 140);
            rb_Second.Name = "rb_Second";
            rb_Second.Size = new System.Drawing.Size(147, 21);
            rb_Second.TabIndex = 3;
            rb_Second.TabStop = true;
            rb_Second.Tag = "%S";
            rb_Second.Text = "Show Second (0-59)";
            rb_Second.UseVisualStyleBackColor = true;
            // 
            // rb_Hour
            // 
            rb_Hour.AutoSize = true;
            rb_Hour.Location = new System.Drawing.Point(6, 62);
            rb_Hour.Name = "rb_Hour";
            rb_Hour.Size = new System.Drawing.Size(134, 21);
            rb_Hour.TabIndex = 1;
            rb_Hour.TabStop = true;
            rb_Hour.Tag = "%H";
            rb_Hour.Text = "Show Hour (0-23)";
            rb_Hour.UseVisualStyleBackColor = true;
            // 
            // rb_Minute
            // 
            rb_Minute.AutoSize = true;
            rb_Minute.Location = new System.Drawing.Point(6, 101);
            rb_Minute.Name = "rb_Minute";
            rb_Minute.Size = new System.Drawing.Size(147, 21);
            rb_Minute.TabIndex = 2;
            rb_Minute.TabStop = true;
            rb_Minute.Tag = "%M";
            rb_Minute.Text = "Show Minute (0-59)";
            rb_Minute.UseVisualStyleBackColor = true;
            // 
            // rb_Default
            // 
            rb_Default.AutoSize = true;
            rb_Default.Location = new System.Drawing.Point(6, 23);
            rb_Default.Name = "rb_Default";
            rb_Default.Size = new System.Drawing.Size(70, 21);
            rb_Default.TabIndex = 0;
            rb_Default.TabStop = true;
            rb_Default.Text = "Default";
            rb_Default.UseVisualStyleBackColor = true;
            // 
            // TimeDialog
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(550, 263);
            Controls.Add(panel_Expiry);
            Controls.Add(listview_Format);
            Controls.Add(label6);
            Controls.Add(chkBox_Expiry);
            Controls.Add(group_Time);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "TimeDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TimeDialog";
            Controls.SetChildIndex(PanelBottom, 0);
            Controls.SetChildIndex(group_Time, 0);
            Controls.SetChildIndex(chkBox_Expiry, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(listview_Format, 0);
            Controls.SetChildIndex(panel_Expiry, 0);
            PanelBottom.ResumeLayout(false);
            panel_Expiry.ResumeLayout(false);
            panel_Expiry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            group_Time.ResumeLayout(false);
            group_Time.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
