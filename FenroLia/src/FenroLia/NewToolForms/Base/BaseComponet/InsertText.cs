/*
 * Edits the data string of a barcode object and, depending on the object's runtime type and
 * symbology, shows a list of special-character tokens that can be inserted at the caret, an
 * embedded AI wizard form, or neither. SetDisplayItem must be called first to pick the layout; it
 * stores the object in _Object, which every text change passes with the text to
 * BarcodeGlobal.GetDataWithASCII before raising DataContentChanged. The text box and the wizard
 * share the text and caret: the wizard is built from the current text and SelectionStart, pushes
 * results back through its GetWizardData event and reads the caret through GetStartPos, while
 * edits go to wizard.OriginalData and clicks to wizard.StartPos. For DataMatrix and QRCode the
 * left and right buttons switch between the list and the wizard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using LibView;
using QLabelSDK;
using QLabelSDK.Component;

namespace FenroLia.NewToolForms.Base.BaseComponet
{
    public class InsertText : BaseComponet
    {
        /// <summary>
        /// Symbologies of a BarCode object for which SetDisplayItem shows the special-character
        /// list rather than the wizard.
        /// </summary>
        private QLabelSDK.BarCodeType[] _NeedShowSpecialChars = { BarCodeType.DataMatrix, BarCodeType.QRCode, BarCodeType.Pdf417, BarCodeType.MicroPDF417, BarCodeType.Aztec };

        /// <summary>
        /// Each key fills the first list column and is inserted wrapped in angle brackets, such as
        /// "&lt;FNC1&gt;"; each value fills the description column.
        /// </summary>
        private Dictionary<string, string> _SpecialCharDict = new Dictionary<string, string>
        {
            { "FNC1", "FNC1,  GS1-128 FNC 1 character" },
            { "FNC2", "FNC2,  Code128 FNC2,  ECC 200 DataMatrix FNC 2, 4, QRCode ECI" },
            { "FNC3", "FNC3,  Reader Initialization,  Code128 FNC3,  ECC 200 DataMatrix FNC 3, 5" },
            { "FNC4", "FNC4,  Code128 FNC4,  DataMatrix codeword shift for FNC2, FNC3 and FNC4" },
            { "ECI", "ECI,  QRCode Extended Channel Interpretation for FNC2" },
            { "CR", "Carriage Return (0D) carriage return" },
            { "SPACE", "Space (20) space" },
            { "LF", "Line Feed (0A) line feed" },
            { "TAB", "Tab (09)  tab" },
        };

        /// <summary>
        /// Null until the first SetAIWizard call, which replaces it with a new form on every call.
        /// </summary>
        public FrmAiWizard wizard;

        /// <summary>
        /// Null until SetDisplayItem runs; it is passed to the ASCII conversion and to each new
        /// wizard.
        /// </summary>
        private object _Object;

        private ResourceManager rm = CL.rm;

        /// <summary>
        /// Setting the text raises TextChanged when the value differs, so DataContentChanged fires
        /// for values set from outside too.
        /// </summary>
        public string DataContent { set { TxtDataText.Text = value; } }

        /// <summary>
        /// Receives the converted text from GetDataWithASCII, not the raw box contents.
        /// </summary>
        public Action<string> DataContentChanged;

        private IContainer components;
        public TextBox TxtDataText;
        private Label labelX2;
        private Label labelX3;
        private ListView listViewEx1;
        private PanelPro panelEx1;
        private Button BtnRight;
        private Button BtnLeft;

        #region 事件

        /// <summary>
        /// One handler serves both buttons and tells them apart by the Name values set in
        /// InitializeComponent; choosing the wizard side rebuilds it, so it picks up the current
        /// text and caret.
        /// </summary>
        private void BtnLeftRight_Click(object sender, EventArgs e)
        {
            var btnName = ((Button)sender).Name;
            if (btnName == "BtnLeft")
            {
                labelX2.Visible = listViewEx1.Visible = true;
                labelX3.Visible = panelEx1.Visible = false;
                // The box ends 6 pixels above labelX3, e.g. labelX3 at Y=120 and the box at Y=10
                // give a height of 104.
                TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                BtnLeft.Enabled = false;
                BtnRight.Enabled = true;
            }
            else if (btnName == "BtnRight")
            {
                labelX2.Visible = listViewEx1.Visible = false;
                labelX3.Visible = panelEx1.Visible = true;
                SetAIWizard();
                TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                BtnLeft.Enabled = true;
                BtnRight.Enabled = false;
            }
        }

        /// <summary>
        /// Also runs for programmatic changes made by list insertion and GetWizardData.
        /// </summary>
        private void TxtDataText_TextChanged(object sender, EventArgs e)
        {
            
            DataContentChanged?.Invoke(BarcodeGlobal.GetDataWithASCII(_Object, TxtDataText.Text));

            if (wizard != null)
                wizard.OriginalData = TxtDataText.Text;
        }


        /// <summary>
        /// A double-click on empty space finds no item and does nothing; otherwise the token
        /// replaces any selected text.
        /// </summary>
        private void listViewEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo info = listViewEx1.HitTest(e.Location);
            if (info.Item != null)
            {
                var SpecialChar = "<" + info.Item.Text + ">";
                var left = TxtDataText.Text.Substring(0, TxtDataText.SelectionStart);
                // E.g. text "AB12", SelectionStart 1, SelectionLength 2 gives left "A" and right
                // "2", so inserting FNC1 yields "A<FNC1>2" with the caret at 7.
                var right = TxtDataText.Text.Substring(TxtDataText.SelectionLength + TxtDataText.SelectionStart);
                TxtDataText.Text = left + SpecialChar + right;
                // Assigning Text moves the caret, so it is put back just after the inserted token.
                TxtDataText.SelectionStart = left.Length + SpecialChar.Length;
                TxtDataText.Focus();
            }
        }

        #endregion


        /// <summary>
        /// Adds two columns on every call, so the list must be cleared first, as SetDisplayItem
        /// does with listViewEx1.Clear, which removes columns and items; headers fall back to
        /// English when the resource lookup returns null.
        /// </summary>
        private void SetSpcialCharList(bool bGS1 = false)
        {
            listViewEx1.Columns.Add(rm.GetString("Abbrev.Text") ?? "Abbrev.", 80);
            listViewEx1.Columns.Add(rm.GetString("CharName.Text") ?? "Character Name", 200);
            foreach (var item in _SpecialCharDict)
            {
                // A true bGS1 skips only the FNC1 entry; every other entry is still listed.
                if (bGS1 && item.Key == "FNC1")
                    continue;

                ListViewItem lstitem = new ListViewItem(item.Key);
                lstitem.SubItems.Add(item.Value);
                listViewEx1.Items.Add(lstitem);
            }
        }


        /// <summary>
        /// WinForms refuses to add a top-level Form as a child control, so TopLevel is turned off
        /// before the form is docked into the panel.
        /// </summary>
        private void SetAIWizard()
        {
            wizard?.Dispose();
            
            panelEx1.Controls.Clear();

            wizard = new FrmAiWizard(_Object, TxtDataText.Text, TxtDataText.SelectionStart);
            wizard.SuspendLayout();
            wizard.FormBorderStyle = FormBorderStyle.None;
            wizard.TopLevel = false;
            wizard.Dock = DockStyle.Fill;
            wizard.ResumeLayout();
            // Handlers are attached before Show so the wizard can report data and ask for the
            // caret from its first use.
            wizard.GetWizardData += GetWizardData;
            wizard.GetStartPos += GetStartPos;
            wizard.Show();
            panelEx1.Controls.Add(wizard);
        }


        /// <summary>
        /// The parameter named wizard hides the field, so this.wizard is used for StartPos. After
        /// the text is replaced, the part to highlight is chosen per mode; for AddAtStart with 20
        /// characters and len 5 the selection is Select(15, 5).
        /// </summary>
        private void GetWizardData(string wizard, eInsertMode insertMode, int len)
        {
            TxtDataText.Text = wizard;
            switch (insertMode)
            {
                case eInsertMode.AddAtEnd:
                    TxtDataText.SelectAll();    // 选中全部
                    break;
                case eInsertMode.AddAtLastCursor:
                    TxtDataText.Select(this.wizard.StartPos, len);
                    break;
                case eInsertMode.AddAtStart:
                    TxtDataText.Select(TxtDataText.Text.Length - len, len);
                    break;
            }
            TxtDataText.Focus();    // 获取焦点	
        }

        /// <summary>
        /// Gives the end of the selection, e.g. start 3 and length 4 give StartPos 7.
        /// </summary>
        private void GetStartPos()
        {
            wizard.StartPos = TxtDataText.SelectionStart + TxtDataText.SelectionLength;
        }

        public InsertText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches on the type's simple Name, so types with other names fall to default; a null
        /// obj throws at GetType. The list and the previous wizard are cleared before a layout is
        /// chosen.
        /// </summary>
        public void SetDisplayItem(Object obj)
        {
            _Object = obj;
            listViewEx1.Clear();

            wizard?.Dispose();

            switch (obj.GetType().Name)
            {
                case "BarCode":
                    if (_NeedShowSpecialChars.Any(x => ((BarCode)obj).Symbology == x))
                    {
                        labelX2.Visible = listViewEx1.Visible = true;
                        labelX3.Visible = panelEx1.Visible = false;
                        SetSpcialCharList();
                        TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    }
                    else if (((BarCode)obj).Symbology == BarCodeType.GS1_128_CCA)
                    {
                        labelX2.Visible = listViewEx1.Visible = false;
                        labelX3.Visible = panelEx1.Visible = true;
                        SetAIWizard();
                        TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    }
                    else
                    {
                        labelX2.Visible = listViewEx1.Visible = false;
                        labelX3.Visible = panelEx1.Visible = false;
                    }
                    BtnLeft.Visible = BtnRight.Visible = false;
                    TxtDataText.WordWrap = false;
                    TxtDataText.Multiline = false;
                    break;
                case "GS1DataBar":
                    if (((GS1DataBar)obj).Symbology == GS1DataBarType.UKPNToken || ((GS1DataBar)obj).Symbology == GS1DataBarType.UKPNSerial)
                    {
                        labelX2.Visible = listViewEx1.Visible = false;
                        labelX3.Visible = panelEx1.Visible = true;
                        SetAIWizard();
                        TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    }
                    else
                    {
                        labelX2.Visible = listViewEx1.Visible = false;
                        labelX3.Visible = panelEx1.Visible = false;
                        // With neither list nor panel shown, the box reaches down to the panel's
                        // bottom edge.
                        TxtDataText.Height = panelEx1.Bottom - TxtDataText.Location.Y;
                    }
                    BtnLeft.Visible = BtnRight.Visible = false;
                    TxtDataText.WordWrap = false;
                    TxtDataText.Multiline = false;
                    break;
                // WordWrap and Multiline are left as they were, from the designer or an earlier
                // call.
                case "Pdf417":
                case "MicroPdf417":
                case "Aztec":
                    labelX2.Visible = listViewEx1.Visible = true;
                    labelX3.Visible = panelEx1.Visible = false;
                    SetSpcialCharList();
                    TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    BtnLeft.Visible = BtnRight.Visible = false;
                    break;
                case "CodaBlockF":
                case "GS1Composite":
                case "DotCode":
                    labelX2.Visible = listViewEx1.Visible = false;
                    labelX3.Visible = panelEx1.Visible = true;
                    SetAIWizard();
                    TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    BtnLeft.Visible = BtnRight.Visible = false;
                    // DotCode keeps its previous WordWrap and Multiline settings.
                    if (obj is CodaBlockF || obj is GS1Composite)
                    {
                        TxtDataText.WordWrap = false;
                        TxtDataText.Multiline = false;
                    }
                    break;
                case "DataMatrix":
                case "QRCode":
                    labelX2.Visible = listViewEx1.Visible = true;
                    labelX3.Visible = panelEx1.Visible = false;
                    // Passing true leaves FNC1 out of the list; the buttons start on the list side
                    // with left disabled.
                    SetSpcialCharList(true);
                    TxtDataText.Height = labelX3.Location.Y - TxtDataText.Location.Y - 6;
                    BtnLeft.Visible = BtnRight.Visible = true;
                    BtnLeft.Enabled = false;
                    BtnRight.Enabled = true;
                    break;
                default:
                    labelX2.Visible = listViewEx1.Visible = false;
                    labelX3.Visible = panelEx1.Visible = false;
                    BtnLeft.Visible = BtnRight.Visible = false;
                    // Only MaxiCode is forced to a single line here; other types keep their
                    // earlier setting.
                    if (obj is MaxiCode)
                    {
                        TxtDataText.WordWrap = false;
                        TxtDataText.Multiline = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Unlike GetStartPos, this ignores the selection length and records just the caret start.
        /// </summary>
        private void TxtDataText_Click(object sender, EventArgs e)
        {
            if (wizard != null)
                wizard.StartPos = TxtDataText.SelectionStart;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(x, 0) moves a control to the front, so BtnRight ends on top and
        /// TxtDataText furthest back among them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InsertText));
            TxtDataText = new TextBox();
            labelX2 = new Label();
            labelX3 = new Label();
            listViewEx1 = new ListView();
            panelEx1 = new PanelPro();
            BtnRight = new Button();
            BtnLeft = new Button();
            SuspendLayout();

            resources.ApplyResources(TxtDataText, "TxtDataText");
            TxtDataText.Name = "TxtDataText";
            TxtDataText.Click += TxtDataText_Click;
            TxtDataText.TextChanged += TxtDataText_TextChanged;

            resources.ApplyResources(labelX2, "labelX2");
            labelX2.Name = "labelX2";

            resources.ApplyResources(labelX3, "labelX3");
            labelX3.Name = "labelX3";

            resources.ApplyResources(listViewEx1, "listViewEx1");
            listViewEx1.FullRowSelect = true;
            listViewEx1.GridLines = true;
            listViewEx1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewEx1.MultiSelect = false;
            listViewEx1.Name = "listViewEx1";
            listViewEx1.UseCompatibleStateImageBehavior = false;
            listViewEx1.View = View.Details;
            listViewEx1.MouseDoubleClick += listViewEx1_MouseDoubleClick;

            panelEx1.AlignCenter = true;
            resources.ApplyResources(panelEx1, "panelEx1");
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.Name = "panelEx1";

            resources.ApplyResources(BtnRight, "BtnRight");
            BtnRight.Image = FenroLia.Properties.Resources.right;
            BtnRight.Name = "BtnRight";
            BtnRight.UseVisualStyleBackColor = true;
            BtnRight.Click += BtnLeftRight_Click;

            resources.ApplyResources(BtnLeft, "BtnLeft");
            BtnLeft.Image = FenroLia.Properties.Resources.left;
            BtnLeft.Name = "BtnLeft";
            BtnLeft.UseVisualStyleBackColor = true;
            BtnLeft.Click += BtnLeftRight_Click;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(BtnRight);
            Controls.Add(BtnLeft);
            Controls.Add(labelX3);
            Controls.Add(labelX2);
            Controls.Add(listViewEx1);
            Controls.Add(panelEx1);
            Controls.Add(TxtDataText);
            Name = "InsertText";
            Title = "Edit Text";
            Controls.SetChildIndex(TxtDataText, 0);
            Controls.SetChildIndex(panelEx1, 0);
            Controls.SetChildIndex(listViewEx1, 0);
            Controls.SetChildIndex(labelX2, 0);
            Controls.SetChildIndex(labelX3, 0);
            Controls.SetChildIndex(BtnLeft, 0);
            Controls.SetChildIndex(BtnRight, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
