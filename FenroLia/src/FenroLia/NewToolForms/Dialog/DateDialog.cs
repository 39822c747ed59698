/*
 * Edits a date insertion command string. On load it parses DateText, which starts with the command
 * ^D, into the date-kind radio buttons and an optional offset. On OK it rebuilds DateText from
 * those controls. The offset takes one of three forms, chosen by rb_DH, rb_Y or rb_M: a sign with
 * four digits, '.', and a two-digit value; or a sign, the letter Y or M, and four digits.
 * DateFormatText is matched against each format row's Tag on load and read back from the selected
 * row on OK.
 */
using LibView;
using FenroLia.NewToolForms.Base;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.Dialog
{
    /// <summary>
    /// 差し込み日付を編集するダイアログ
    /// </summary>
    public class DateDialog : BaseDialog
    {
        //　日付を示すコマンド
        private const string DATECMD = "^D";
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateDialog()
        {
            // The controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            Load += DateDialog_Load;
            chkBox_Expiry.CheckedChanged += ChkBox_Expiry_CheckedChanged;
            // All three offset radios share one handler, which decides the enabled panel from the
            // sender's Name.
            rb_DH.CheckedChanged += Expiry_CheckedChanged;
            rb_Y.CheckedChanged += Expiry_CheckedChanged;
            rb_M.CheckedChanged += Expiry_CheckedChanged;
        }

        /// <summary>
        /// 日付文字列
        /// </summary>
        public string DateText { get; set; }
        /// <summary>
        /// 日付フォーマット文字列
        /// </summary>
        public string DateFormatText { get; set; }

        /// <summary>
        /// 延長日オプション
        /// </summary>
        private void ChkBox_Expiry_CheckedChanged(object sender, EventArgs e)
        {
            tableLayoutPanel1.Enabled = chkBox_Expiry.Checked;
        }

        /// <summary>
        /// 日付オプションの有効・無効
        /// </summary>
        private void DateDialog_Load(object sender, EventArgs e)
        {
            // Without a stored offset, rb_DH becomes the default choice. Parsing below may later
            // switch to Y or M.
            if (!chkBox_Expiry.Checked) rb_DH.Checked = true;

            // Syncs the panels to the current check states before parsing. Later assignments to
            // chkBox_Expiry or the offset radios keep them in step through the CheckedChanged
            // handlers.
            tableLayoutPanel1.Enabled = chkBox_Expiry.Checked;
            panel_DH.Enabled = rb_DH.Checked;
            panel_Y.Enabled = rb_Y.Checked;
            panel_M.Enabled = rb_M.Checked;

            //　設定された日付情報から
            //　日付ラジオボタンと延長日情報を設定

            //　日付情報が存在し
            if (!string.IsNullOrEmpty(DateText))
            {
                // A text of just "^D" means the default date kind. A sign at index 2 means the
                // default kind followed directly by an offset.
                if (DateText.Length == 2 || DateText[2] == '+' || DateText[2] == '-')
                {
                    rb_Default.Checked = true;

                    //　延長日情報存在
                    if (DateText.Length > 2)
                    {
                        // Any characters after "^D" are treated as an offset here. Setting the
                        // checkbox also raises ChkBox_Expiry_CheckedChanged, which enables the
                        // offset table.
                        chkBox_Expiry.Checked = true;
                        // The layout is a sign at index 2, a letter at index 3, and four digits
                        // from index 4. The sign is glued back onto the digits, so "^D-Y0003"
                        // gives -3 years.
                        if (DateText[3] == 'Y' || DateText[3] == 'M')
                        {
                            rb_Y.Checked = DateText[3] == 'Y';
                            rb_M.Checked = DateText[3] == 'M';

                            if (rb_Y.Checked)
                                numericUpDown3.Value =
                                    decimal.Parse(string.Format("{0}{1}", DateText[2], DateText.Substring(4, 4)));

                            if (rb_M.Checked)
                                numericUpDown4.Value =
                                    decimal.Parse(string.Format("{0}{1}", DateText[2], DateText.Substring(4, 4)));
                        }
                        else
                        {
                            // Reads the sign and four digits, then the two characters after the
                            // '.' at index 7. For example, "^D+0012.05" gives 12 and 5.
                            numericUpDown1.Value = decimal.Parse(DateText.Substring(2, 5));
                            numericUpDown2.Value = decimal.Parse(DateText.Substring(8, 2));
                        }
                    }
                }
                else if (DateText[2] == '%')
                {
                    // The letter after '%' picks the date kind. This is the inverse of the "%y",
                    // "%m" and "%d" Tags on the radios that BtnOK_Click reads.
                    rb_Year.Checked = DateText[3] == 'y';
                    rb_Month.Checked = DateText[3] == 'm';
                    rb_Day.Checked = DateText[3] == 'd';

                    //　延長日
                    if (DateText.Length > 4)
                    {
                        chkBox_Expiry.Checked = true;
                        if (DateText[5] == 'Y' || DateText[5] == 'M')
                        {
                            rb_Y.Checked = DateText[5] == 'Y';
                            rb_M.Checked = DateText[5] == 'M';

                            if (rb_Y.Checked)
                                numericUpDown3.Value =
                                    decimal.Parse(string.Format("{0}{1}", DateText[4], DateText.Substring(6, 4)));

                            if (rb_M.Checked)
                                numericUpDown4.Value =
                                    decimal.Parse(string.Format("{0}{1}", DateText[4], DateText.Substring(6, 4)));
                        }
                        else
                        {
                            numericUpDown1.Value = decimal.Parse(DateText.Substring(4, 5));
                            numericUpDown2.Value = decimal.Parse(DateText.Substring(10, 2));
                        }
                    }
                }
            }
            else
            {
                rb_Default.Checked = true;
            }

            //　日付フォーマットを設定
            listview_Format.Items.AddRange(DateFormat);
            foreach (ListViewItem item in listview_Format.Items)
            {
                // Preselects the row whose Tag equals DateFormatText. If no Tag matches, nothing
                // is selected.
                if ((string) item.Tag == DateFormatText) item.Selected = true;
            }

            // Owner drawing and the mouse handler are attached only after the rows are added and
            // preselected.
            listview_Format.OwnerDraw = true;
            listview_Format.DrawItem += Listview_Format_DrawItem;
            listview_Format.MouseDown += Listview_Format_MouseDown;
        }

        /// <summary>
        /// フォーマット一覧のマウスを押下されたイベント
        /// </summary>
        private void Listview_Format_MouseDown(object sender, MouseEventArgs e)
        {
            //　指定の座標位置の項目を選択状態にする

            foreach (ListViewItem item in listview_Format.Items)
            {
                // Clicking anywhere inside a row's bounds selects it. MultiSelect is off, so
                // earlier selections are cleared.
                if (item.Bounds.Contains(e.Location)) item.Selected = true;
            }
        }

        /// <summary>
        /// フォーマット一覧の各行を描画イベント
        /// </summary>
        private void Listview_Format_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            Console.WriteLine("DrawItem");
            //　選択されているアイテムは背景を変更しラジオ表示状態にして表示させる
            if (e.Item.Selected)
            {
                // The selected row gets a sky-blue band and a checked box, with white text.
                e.Graphics.FillRectangle(new SolidBrush(Color.SkyBlue), e.Bounds);
                // The box is a square as tall as the row at its left edge, so the text starts one
                // row-height to the right.
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height,
                    ButtonState.Checked | ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.White),
                    new PointF(e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y));
            }
            else
            {
                e.DrawBackground();
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height,
                    ButtonState.Flat);
                e.Graphics.DrawString(e.Item.Text, listview_Format.Font, new SolidBrush(Color.Black),
                    new PointF(e.Bounds.Location.X + e.Bounds.Height, e.Bounds.Location.Y));
            }
        }

        /// <summary>
        /// 延長日情報変更イベント
        /// </summary>
        private void Expiry_CheckedChanged(object sender, EventArgs e)
        {
            var radio = (RadioButton) sender;
            // Only the sender's Name is compared, not its Checked value. The panel matching the
            // radio that raised the event becomes enabled and takes the Info color; the other
            // panels go back to the dialog's BackColor.
            panel_DH.Enabled = radio.Name == "rb_DH";
            panel_DH.BackColor = panel_DH.Enabled ? SystemColors.Info : BackColor;

            panel_Y.Enabled = radio.Name == "rb_Y";
            panel_Y.BackColor = panel_Y.Enabled ? SystemColors.Info : BackColor;

            panel_M.Enabled = radio.Name == "rb_M";
            panel_M.BackColor = panel_M.Enabled ? SystemColors.Info : BackColor;
        }

        /// <summary>
        /// OKボタンを押下されたイベント
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            //　日付ボタンが選択されているフォーマットでコマンド文字列を格納する
            foreach (Control c in group_Date.Controls)
            {
                // The first checked radio in group_Date wins. rb_Default has no Tag, so it yields
                // just "^D".
                if (c.GetType() == typeof(RadioButton) && ((RadioButton) c).Checked)
                {
                    DateText = DATECMD + (string) c.Tag;
                    break;
                }
            }

            if (chkBox_Expiry.Checked)
            {
                if (rb_DH.Checked)
                {
                    // Appends the formatted first value, a '.', and the second value padded to two
                    // digits. For example, an hour value of 5 becomes "05", which is the two
                    // characters Load reads back from after the '.'.
                    DateText += numericUpDown1.Value.ToPlusMinusString4() + "." +
                                numericUpDown2.Value.ToString().PadLeft(2, '0');
                }
                else if (rb_Y.Checked)
                {
                    DateText += numericUpDown3.Value.ToPlusMinusString4();
                    // The letter goes in front of the last four characters. This matches Load,
                    // which expects the sign, then the letter, then four digits.
                    DateText = DateText.Insert(DateText.Length - 4, "Y");
                }
                else if (rb_M.Checked)
                {
                    DateText += numericUpDown4.Value.ToPlusMinusString4();
                    DateText = DateText.Insert(DateText.Length - 4, "M");
                }
            }

            // With no row selected, DateFormatText keeps whatever value it had on load.
            if (listview_Format.SelectedItems.Count > 0)
                DateFormatText = (string) listview_Format.SelectedItems[0].Tag;
        }

        #region 画面Item

        /// <summary>
        /// Holds components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listview_Format;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox group_Date;
        private System.Windows.Forms.RadioButton rb_Day;
        private System.Windows.Forms.RadioButton rb_Month;
        private System.Windows.Forms.RadioButton rb_Year;
        private System.Windows.Forms.RadioButton rb_Default;
        private System.Windows.Forms.CheckBox chkBox_Expiry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rb_M;
        private System.Windows.Forms.RadioButton rb_DH;
        private System.Windows.Forms.RadioButton rb_Y;
        private System.Windows.Forms.Panel panel_DH;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// This is the value written after the '.' in the rb_DH offset form. It ranges from 0 to
        /// 23.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        /// <summary>
        /// This is the signed value written before the '.' in the rb_DH offset form. It ranges from
        /// -9999 to 9999.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Y;
        /// <summary>
        /// Holds the year count for the Y offset form, which uses the same signed range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_M;
        /// <summary>
        /// Holds the month count for the M offset form, which uses the same signed range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label5;
            
        /// <summary>
        /// 必要な、使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateDialog));
            this.listview_Format = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.group_Date = new System.Windows.Forms.GroupBox();
            this.rb_Day = new System.Windows.Forms.RadioButton();
            this.rb_Month = new System.Windows.Forms.RadioButton();
            this.rb_Year = new System.Windows.Forms.RadioButton();
            this.rb_Default = new System.Windows.Forms.RadioButton();
            this.chkBox_Expiry = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rb_M = new System.Windows.Forms.RadioButton();
            this.rb_DH = new System.Windows.Forms.RadioButton();
            this.rb_Y = new System.Windows.Forms.RadioButton();
            this.panel_DH = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Y = new System.Windows.Forms.Panel();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_M = new System.Windows.Forms.Panel();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.PanelBottom.SuspendLayout();
            this.group_Date.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_DH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel_Y.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.panel_M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.SuspendLayout();
            //
            // BtnOK
            //
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            //
            // BtnCancel
            //
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            //
            // PanelBar
            //
            resources.ApplyResources(this.PanelBar, "PanelBar");
            //
            // PanelBottom
            //
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            //
            // listview_Format
            //
            this.listview_Format.CheckBoxes = true;
            this.listview_Format.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listview_Format.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.listview_Format, "listview_Format");
            this.listview_Format.MultiSelect = false;
            this.listview_Format.Name = "listview_Format";
            this.listview_Format.UseCompatibleStateImageBehavior = false;
            this.listview_Format.View = System.Windows.Forms.View.Details;
            //
            // columnHeader1
            //
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // group_Date
            //
            this.group_Date.Controls.Add(this.rb_Day);
            this.group_Date.Controls.Add(this.rb_Month);
            this.group_Date.Controls.Add(this.rb_Year);
            this.group_Date.Controls.Add(this.rb_Default);
            resources.ApplyResources(this.group_Date, "group_Date");
            this.group_Date.Name = "group_Date";
            this.group_Date.TabStop = false;
            //
            // rb_Day
            //
            resources.ApplyResources(this.rb_Day, "rb_Day");
            this.rb_Day.Name = "rb_Day";
            this.rb_Day.TabStop = true;
            this.rb_Day.Tag = "%d";
            this.rb_Day.UseVisualStyleBackColor = true;
            //
            // rb_Month
            //
            resources.ApplyResources(this.rb_Month, "rb_Month");
            this.rb_Month.Name = "rb_Month";
            this.rb_Month.TabStop = true;
            this.rb_Month.Tag = "%m";
            this.rb_Month.UseVisualStyleBackColor = true;
            //
            // rb_Year
            //
            resources.ApplyResources(this.rb_Year, "rb_Year");
            this.rb_Year.Name = "rb_Year";
            this.rb_Year.TabStop = true;
            this.rb_Year.Tag = "%y";
            this.rb_Year.UseVisualStyleBackColor = true;
            //
            // rb_Default
            //
            resources.ApplyResources(this.rb_Default, "rb_Default");
            this.rb_Default.Name = "rb_Default";
            this.rb_Default.TabStop = true;
            this.rb_Default.UseVisualStyleBackColor = true;
            //
            // chkBox_Expiry
            //
            resources.ApplyResources(this.chkBox_Expiry, "chkBox_Expiry");
            this.chkBox_Expiry.Name = "chkBox_Expiry";
            this.chkBox_Expiry.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.rb_M, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rb_DH, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rb_Y, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_DH, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_Y, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_M, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // rb_M
            //
            resources.ApplyResources(this.rb_M, "rb_M");
            this.rb_M.Name = "rb_M";
            this.rb_M.TabStop = true;
            this.rb_M.UseVisualStyleBackColor = true;
            //
            // rb_DH
            //
            resources.ApplyResources(this.rb_DH, "rb_DH");
            this.rb_DH.Name = "rb_DH";
            this.rb_DH.TabStop = true;
            this.rb_DH.UseVisualStyleBackColor = true;
            //
            // rb_Y
            //
            resources.ApplyResources(this.rb_Y, "rb_Y");
            this.rb_Y.Name = "rb_Y";
            this.rb_Y.TabStop = true;
            this.rb_Y.UseVisualStyleBackColor = true;
            //
            // panel_DH
            //
            this.panel_DH.Controls.Add(this.label3);
            this.panel_DH.Controls.Add(this.numericUpDown2);
            this.panel_DH.Controls.Add(this.numericUpDown1);
            this.panel_DH.Controls.Add(this.label2);
            resources.ApplyResources(this.panel_DH, "panel_DH");
            this.panel_DH.Name = "panel_DH";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // numericUpDown2
            //
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            //
            // numericUpDown1
            //
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // panel_Y
            //
            this.panel_Y.Controls.Add(this.numericUpDown3);
            this.panel_Y.Controls.Add(this.label4);
            resources.ApplyResources(this.panel_Y, "panel_Y");
            this.panel_Y.Name = "panel_Y";
            //
            // numericUpDown3
            //
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // panel_M
            //
            this.panel_M.Controls.Add(this.numericUpDown4);
            this.panel_M.Controls.Add(this.label5);
            resources.ApplyResources(this.panel_M, "panel_M");
            this.panel_M.Name = "panel_M";
            //
            // numericUpDown4
            //
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // DateDialog
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CausesValidation = false;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.chkBox_Expiry);
            this.Controls.Add(this.listview_Format);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.group_Date);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DateDialog";
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.group_Date, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.listview_Format, 0);
            this.Controls.SetChildIndex(this.chkBox_Expiry, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.PanelBottom.ResumeLayout(false);
            this.group_Date.ResumeLayout(false);
            this.group_Date.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_DH.ResumeLayout(false);
            this.panel_DH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel_Y.ResumeLayout(false);
            this.panel_Y.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.panel_M.ResumeLayout(false);
            this.panel_M.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
