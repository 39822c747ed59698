/*
 * Asks for a paper move length as a whole number and returns it to the caller, labelled as a
 * forward or backward move. The caller sets sDirection and iMoveLength before showing the dialog.
 * Load chooses the label text from resources, falling back to English, and copies iMoveLength into
 * the spinner. OK copies the spinner value back and closes with OK. Typed text is clamped to the
 * spinner's range as it changes.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LogLib;
using QLabelSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace QlabelDlg
{
    public class PaperMoveDlg : DevComponents.DotNetBar.Office2007Form
    {
        private ResourceManager rm = null;
        private TextBox m_NumUpDn_TextBox;
        private PanelEx panelEx1;
        private LabelX labelForward;
        private NumericUpDown moveLength;
        private LabelX langUnit;
        private ButtonX langCancel;
        private ButtonX langOK;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private ListView listView1;
        private ColumnHeader MsgForewardLength;
        private ColumnHeader MsgBackwardLength;

        /// <summary>
        /// "0" selects the forward label and any other value selects backward; it is read only in
        /// Load, so it must be set before the dialog is shown.
        /// </summary>
        public string sDirection = "0";
        /// <summary>
        /// Copied into the spinner on Load and overwritten only by OK, so Cancel leaves the
        /// caller's value unchanged.
        /// </summary>
        public int iMoveLength = 1;

        private System.ComponentModel.IContainer components = null;

        public PaperMoveDlg()
        {
            rm = new ResourceManager(typeof(PaperMoveDlg));

            InitializeComponent();

            // Controls[1] is cast to the spinner's text box so that typed text can be clamped as
            // it is entered.
            m_NumUpDn_TextBox = (TextBox)moveLength.Controls[1];
            m_NumUpDn_TextBox.TextChanged += Txt_TextChanged;

            FontCtrl.SetFont(this);
        }

        private void PaperMoveDlg_load(object sender, EventArgs e)
        {
            string strMsg;
            if (sDirection == "0")
            {
                strMsg = rm.GetString("MsgForewardLength.Text");
                if (String.IsNullOrEmpty(strMsg))
                    strMsg = "Foreward Length:";
            }
            else
            {
                strMsg = rm.GetString("MsgBackwardLength.Text");
                if (String.IsNullOrEmpty(strMsg))
                    strMsg = "Backward Length:";
            }

            labelForward.Text = strMsg;

            moveLength.Value = iMoveLength;
        }

        private void buttonOK_Click(System.Object sender, System.EventArgs e)
        {
            this.iMoveLength = (int)moveLength.Value;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void langCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        public string strMoveLength()
        {
            return this.iMoveLength.ToString();
        }

        private void Txt_TextChanged(object sender, EventArgs e )
        {
            try
            {
                int input_keyin_distance;
                // Text that does not parse, including empty text, is ignored; typing 2500 against
                // the range 1 to 1000 sets both the spinner and the text to 1000.
                if (int.TryParse(m_NumUpDn_TextBox.Text, out input_keyin_distance))
                {
                    if (input_keyin_distance > moveLength.Maximum)
                        input_keyin_distance = (int)moveLength.Maximum;

                    if (input_keyin_distance < moveLength.Minimum)
                        input_keyin_distance = (int)moveLength.Minimum;

                    moveLength.Value = input_keyin_distance;
                    // Any re-entry from this write parses an in-range value and leaves it
                    // unchanged.
                    m_NumUpDn_TextBox.Text = input_keyin_distance.ToString();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, ex.ToString());
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaperMoveDlg));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.listView1 = new System.Windows.Forms.ListView();
            this.MsgForewardLength = new System.Windows.Forms.ColumnHeader();
            this.MsgBackwardLength = new System.Windows.Forms.ColumnHeader();
            this.langCancel = new DevComponents.DotNetBar.ButtonX();
            this.langOK = new DevComponents.DotNetBar.ButtonX();
            this.langUnit = new DevComponents.DotNetBar.LabelX();
            this.moveLength = new System.Windows.Forms.NumericUpDown();
            this.labelForward = new DevComponents.DotNetBar.LabelX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moveLength)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AccessibleDescription = null;
            this.panelEx1.AccessibleName = null;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.listView1);
            this.panelEx1.Controls.Add(this.langCancel);
            this.panelEx1.Controls.Add(this.langOK);
            this.panelEx1.Controls.Add(this.langUnit);
            this.panelEx1.Controls.Add(this.moveLength);
            this.panelEx1.Controls.Add(this.labelForward);
            this.highlighter1.SetHighlightColor(this.panelEx1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("panelEx1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.panelEx1, ((bool)(resources.GetObject("panelEx1.HighlightOnFocus"))));
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = null;
            this.listView1.AccessibleName = null;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.BackgroundImage = null;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsgForewardLength,
            this.MsgBackwardLength});
            this.listView1.Font = null;
            this.highlighter1.SetHighlightColor(this.listView1, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("listView1.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.listView1, ((bool)(resources.GetObject("listView1.HighlightOnFocus"))));
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // MsgForewardLength
            // 
            resources.ApplyResources(this.MsgForewardLength, "MsgForewardLength");
            // 
            // MsgBackwardLength
            // 
            resources.ApplyResources(this.MsgBackwardLength, "MsgBackwardLength");
            // 
            // langCancel
            // 
            this.langCancel.AccessibleDescription = null;
            this.langCancel.AccessibleName = null;
            this.langCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langCancel, "langCancel");
            this.langCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.langCancel.CommandParameter = null;
            this.langCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langCancel, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langCancel.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langCancel, ((bool)(resources.GetObject("langCancel.HighlightOnFocus"))));
            this.langCancel.Name = "langCancel";
            this.langCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langCancel.Click += new System.EventHandler(this.langCancel_Click);
            // 
            // langOK
            // 
            this.langOK.AccessibleDescription = null;
            this.langOK.AccessibleName = null;
            this.langOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.langOK, "langOK");
            this.langOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.langOK.CommandParameter = null;
            this.langOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langOK, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langOK.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langOK, ((bool)(resources.GetObject("langOK.HighlightOnFocus"))));
            this.langOK.Name = "langOK";
            this.langOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // langUnit
            // 
            this.langUnit.AccessibleDescription = null;
            this.langUnit.AccessibleName = null;
            resources.ApplyResources(this.langUnit, "langUnit");
            this.langUnit.BackgroundImage = null;
            this.langUnit.BackgroundStyle.Class = "";
            this.langUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.langUnit.CommandParameter = null;
            this.langUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.langUnit, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("langUnit.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.langUnit, ((bool)(resources.GetObject("langUnit.HighlightOnFocus"))));
            this.langUnit.Name = "langUnit";
            this.langUnit.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // moveLength
            // 
            this.moveLength.AccessibleDescription = null;
            this.moveLength.AccessibleName = null;
            resources.ApplyResources(this.moveLength, "moveLength");
            this.moveLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.moveLength, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("moveLength.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.moveLength, ((bool)(resources.GetObject("moveLength.HighlightOnFocus"))));
            this.moveLength.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.moveLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.moveLength.Name = "moveLength";
            this.moveLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelForward
            // 
            this.labelForward.AccessibleDescription = null;
            this.labelForward.AccessibleName = null;
            resources.ApplyResources(this.labelForward, "labelForward");
            this.labelForward.BackgroundImage = null;
            this.labelForward.BackgroundStyle.Class = "";
            this.labelForward.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelForward.CommandParameter = null;
            this.labelForward.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlighter1.SetHighlightColor(this.labelForward, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("labelForward.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this.labelForward, ((bool)(resources.GetObject("labelForward.HighlightOnFocus"))));
            this.labelForward.Name = "labelForward";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            resources.ApplyResources(this.highlighter1, "highlighter1");
            // 
            // PaperMoveDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(164)))), ((int)(((byte)(179)))));
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.ForeColor = System.Drawing.SystemColors.Desktop;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.highlighter1.SetHighlightColor(this, ((DevComponents.DotNetBar.Validator.eHighlightColor)(resources.GetObject("$this.HighlightColor"))));
            this.highlighter1.SetHighlightOnFocus(this, ((bool)(resources.GetObject("$this.HighlightOnFocus"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaperMoveDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PaperMoveDlg_load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moveLength)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
