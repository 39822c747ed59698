/*
 * Holds two selection dialogs built on BaseDialog. InsertTextDialog edits an object's text: on
 * load the stored data is passed through BarcodeGlobal.GetDataWithSpecialChar, and on OK the text
 * goes back through GetDataWithASCII. Special characters can be inserted as "<abbrev>" by
 * double-clicking the list, and an attached wizard is kept informed of the text and the insertion
 * point. ListDialog shows a list whose columns, source type and returned text all depend on a
 * SelectType. A SelectDataText preset before loading preselects the matching row, and OK writes
 * the chosen row back into SelectDataText, and for links into LinkItemLabel as well.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using FenroLia.Properties;
using QLabelSDK;
using QLabelSDK.Component;
using QLabelSDK.Variable;
using LibModel.Variable;
using System.Drawing;
using System.Management;
using FenroLia.NewToolForms.Base;

using LibView;
using System.ComponentModel;
#endregion

namespace FenroLia.NewToolForms.Dialog {
    /// <summary>
    /// For Insert Text and Database
    /// </summary>
    public class InsertTextDialog : BaseDialog {

        #region Fields (4)

        private BarCodeType[] _NeedShowSpecialChars;
        /// <summary>
        /// Keys are the abbreviations shown in the first column and inserted as "&lt;key&gt;";
        /// values are the names shown in the second column.
        /// </summary>
        private Dictionary<string, string> _SpecialCharDict;
        /// <summary>
        /// The object whose data is edited; its type decides the special-character conversions and
        /// whether Enter is blocked.
        /// </summary>
        private object _Object;
        /// <summary>
        /// When set, the wizard receives the current text and the position where it should insert.
        /// </summary>
        FrmAiWizard wizard;

        #endregion Fields

        #region Properties (1)

        public string DataText {
            get {
                return this.TxtDataText.Text;
            }
            set {
                this.TxtDataText.Text = value;
                // Sets OK here as well, because TextChanged does not fire when the new value
                // equals the current text.
                this.BtnOK.Enabled = (this.TxtDataText.TextLength > 0);
            }
        }

        #endregion Properties

        #region Methods (9)

        // Private Methods (9) 

        private void InsertTextDialog_Load(object sender, EventArgs e) {
            // Shows the data in its special-character form; BtnOK_Click converts it back, so the
            // two calls must stay paired.
            TxtDataText.Text = BarcodeGlobal.GetDataWithSpecialChar(_Object, TxtDataText.Text);

            if (this.listViewEx1.Visible) {
                // Columns and rows are added on each call, and only when the list is visible at
                // load time.
                SetSpcialCharList();
            }
        }

        private void GetWizardData(string wizardData, eInsertMode insertMode, int len) {
            // Replaces the whole text with the wizard's result, which also triggers TextChanged.
            this.TxtDataText.Text = wizardData;

        }

        private void listViewEx1_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListViewHitTestInfo info = this.listViewEx1.HitTest(e.Location);
            if (info.Item != null) {
                int startPos = this.TxtDataText.SelectionStart;
                string str = "<" + info.Item.Text + ">";
                string lStr = this.TxtDataText.Text.Substring(0, this.TxtDataText.SelectionStart);
                // Cuts the text around the selection so the token replaces any selected text. For
                // example, "ABCD" with start 1 and length 2 plus item "CR" gives "A<CR>D", and the
                // caret lands at 1 + 4 = 5.
                string rStr = this.TxtDataText.Text.Substring(this.TxtDataText.SelectionStart + this.TxtDataText.SelectionLength);

                this.TxtDataText.Text = lStr + str + rStr;
                this.TxtDataText.SelectionStart = startPos + str.Length;

                this.TxtDataText.Focus();
            }
        }

        private void TxtDataText_TextChanged(object sender, EventArgs e) {
            this.BtnOK.Enabled = (this.TxtDataText.TextLength > 0);
            if (wizard != null) {
                this.wizard.OriginalData = this.TxtDataText.Text;
                // Every edit moves the wizard's insertion point to the end of the text; a click
                // then moves it to the caret instead.
                this.wizard.StartPos = this.TxtDataText.TextLength;
            }
        }
        private void TxtDataText_KeyPress(object sender, KeyPressEventArgs e) {
            // For BarCode and GS1DataBar objects the Enter key is swallowed so no line break
            // enters the data; other objects accept it.
            e.Handled = (this._Object is BarCode || this._Object is GS1DataBar) ? (e.KeyChar == '\r') : false;
        }

        private void ButtonUpDown_Click(object sender, EventArgs e) {
            // Dispatches on the control's Name, so the cases must match the names set in
            // InitializeComponent. Each case shows one view, hides the other and disables the
            // button just pressed.
            switch (((Button)sender).Name) {
                case "BtnUP":
                    this.labelX2.Visible = this.listViewEx1.Visible = true;
                    this.labelX3.Visible = this.panelEx1.Visible = false;
                    this.BtnUP.Enabled = false;
                    this.BtnDown.Enabled = true;
                    break;
                case "BtnDown":
                    this.labelX2.Visible = this.listViewEx1.Visible = false;
                    this.labelX3.Visible = this.panelEx1.Visible = true;
                    this.BtnUP.Enabled = true;
                    this.BtnDown.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void TxtDataText_Click(object sender, EventArgs e) {
            if (wizard != null) {
                this.wizard.StartPos = this.TxtDataText.SelectionStart;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            this.TxtDataText.Text = BarcodeGlobal.GetDataWithASCII(_Object, this.TxtDataText.Text);
        }
        private void SetSpcialCharList() {
            // Each header falls back to English text when the resource lookup returns null.
            this.listViewEx1.Columns.Add(BaseDialogRM.GetString("Abbrev.Text") ?? "Abbrev.", 80);
            this.listViewEx1.Columns.Add(BaseDialogRM.GetString("CharName.Text") ?? "Character Name", 200);

            foreach (KeyValuePair<string, string> kvp in _SpecialCharDict) {
                ListViewItem item = new ListViewItem(kvp.Key);
                item.SubItems.Add(kvp.Value);
                this.listViewEx1.Items.Add(item);
            }
        }
        #endregion Methods

        #region Designer

        private IContainer components;
        private TextBox TxtDataText;
        private Label labelX1;
        private Label labelX3;
        private Label labelX2;
        private PanelPro panelEx1;
        private ListView listViewEx1;
        private Button BtnUP;
        private Button BtnDown;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InsertTextDialog));
            this.TxtDataText = new TextBox();
            this.labelX1 = new Label();
            this.labelX3 = new Label();
            this.labelX2 = new Label();
            this.panelEx1 = new PanelPro();
            this.listViewEx1 = new ListView();
            this.BtnUP = new Button();
            this.BtnDown = new Button();
            this.PanelBottom.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);

            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            resources.ApplyResources(this.PanelBar, "PanelBar");
            resources.ApplyResources(this.PanelBottom, "PanelBottom");

            resources.ApplyResources(this.TxtDataText, "TxtDataText");
            this.TxtDataText.Name = "TxtDataText";
            this.TxtDataText.Click += new EventHandler(this.TxtDataText_Click);
            this.TxtDataText.TextChanged += new EventHandler(this.TxtDataText_TextChanged);
            this.TxtDataText.KeyPress += new KeyPressEventHandler(this.TxtDataText_KeyPress);

            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";

            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";

            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";

            this.panelEx1.AlignCenter = true;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";

            resources.ApplyResources(this.listViewEx1, "listViewEx1");
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = View.Details;
            this.listViewEx1.MouseDoubleClick += new MouseEventHandler(this.listViewEx1_MouseDoubleClick);

            this.BtnUP.Image = Resources.up;
            resources.ApplyResources(this.BtnUP, "BtnUP");
            this.BtnUP.Name = "BtnUP";
            this.BtnUP.UseVisualStyleBackColor = true;
            this.BtnUP.Click += new EventHandler(this.ButtonUpDown_Click);

            this.BtnDown.Image = Resources.down;
            resources.ApplyResources(this.BtnDown, "BtnDown");
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.UseVisualStyleBackColor = true;
            this.BtnDown.Click += new EventHandler(this.ButtonUpDown_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.BtnDown);
            this.Controls.Add(this.BtnUP);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.TxtDataText);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.listViewEx1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "InsertTextDialog";
            this.Load += new EventHandler(this.InsertTextDialog_Load);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.listViewEx1, 0);
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.labelX1, 0);
            this.Controls.SetChildIndex(this.TxtDataText, 0);
            this.Controls.SetChildIndex(this.labelX2, 0);
            this.Controls.SetChildIndex(this.labelX3, 0);
            this.Controls.SetChildIndex(this.BtnUP, 0);
            this.Controls.SetChildIndex(this.BtnDown, 0);
            this.PanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }

    public class ListDialog : BaseDialog {
        /// <summary>
        /// Chooses the columns, the cast applied to _Object and the form of SelectDataText.
        /// </summary>
        private SelectType _SelectType;
        private ToolTip mTooltip = new ToolTip();
        /// <summary>
        /// Starts off the control, at (-1, -1), so the first mouse move always counts as a new
        /// position.
        /// </summary>
        Point mLastPos = new Point(-1, -1);
        /// <summary>
        /// Used only for SvgImageLib, where listViewEx1.Tag is set to the hovered image's path
        /// first.
        /// </summary>
        LibView.Componet.CustomToolTip tooltip = new LibView.Componet.CustomToolTip();
        /// <summary>
        /// Its runtime type must match _SelectType: SerialForamt[] for Serial, clsVariableList for
        /// Variable, GraphicShape[] for ObjectLibForLink, DBFieldFormat[] for DatabaseField and
        /// List&lt;string&gt; for SvgImageLib. Any other type makes the cast throw.
        /// </summary>
        private object _Object;
        private IContainer components;
        private ListView listViewEx1;
        public CheckBox Chk_LoadToDevice;
        /// <summary>
        /// Serves as the preset selection before the dialog is shown and as the result after OK.
        /// </summary>
        public string SelectDataText {
            get;
            set;
        }
        public string LinkItemLabel {
            get;
            set;
        }
        public ListDialog(object list, SelectType selectType) {
            InitializeComponent();
            _SelectType = selectType;
            _Object = list;
            // OK stays off until a row is selected, so BtnOK_Click can always read
            // SelectedItems[0].
            this.BtnOK.Enabled = false;
        }
        private void DropDownDialog_Load(object sender, EventArgs e) {
            // The list is built on Load, not in the constructor, so a SelectDataText assigned
            // after construction can still preselect a row.
            setListViewColumnItem(_SelectType, _Object);
        }

        private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e) {
            this.BtnOK.Enabled = (this.listViewEx1.SelectedItems.Count != 0);
        }

        private void ListViewEx1_MouseMove(object sender, MouseEventArgs e) {
            ListViewHitTestInfo info = this.listViewEx1.HitTest(e.X, e.Y);
            // The tooltip is rebuilt only when the pointer has moved, so repeated events at the
            // same point do not show it again.
            if (this.mLastPos != e.Location) {
                if (info.Item != null && info.SubItem != null) {
                    string tips = "";
                    for (int i = 0; i < info.Item.ListView.Columns.Count; i++) {
                        tips += "[" + info.Item.ListView.Columns[i].Text + "]" + Environment.NewLine;
                        // Reads one subitem per column, so each row needs as many subitems as
                        // there are columns.
                        tips += info.Item.SubItems[i].Text + Environment.NewLine;
                        tips += Environment.NewLine;
                    }
                    this.mTooltip.Show(tips, info.Item.ListView, e.X + 20, e.Y + 20, 3000);
                } else {
                    mTooltip.SetToolTip(this.listViewEx1, string.Empty);
                }
            }
            this.mLastPos = e.Location;
        }
        private void listViewEx1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e) {
            Point point = this.listViewEx1.PointToClient(Control.MousePosition);
            string tips = "";
            // With columns "ID" and "Prompt Text" and a row "1", "Abc", the tip reads "[ID]", "1",
            // a blank line, "[Prompt Text]", "Abc" and a blank line.
            for (int i = 0; i < e.Item.ListView.Columns.Count; i++) {
                tips += "[" + e.Item.ListView.Columns[i].Text + "]" + Environment.NewLine;
                tips += e.Item.SubItems[i].Text + Environment.NewLine;
                tips += Environment.NewLine;
            }
            if (_SelectType == SelectType.SvgImageLib) {
                // For an item "logo" the Tag becomes downloadDir + "\Image\logo.BMP".
                this.listViewEx1.Tag = $"{SvgArtiste.downloadDir}\\Image\\{e.Item.Text}.BMP";
                this.tooltip.Font = this.Font;
                this.tooltip.Show(tips, listViewEx1, point.X + 20, point.Y + 20, 1500);
            } else {
                this.mTooltip.Show(tips, listViewEx1, point.X + 20, point.Y + 20, 1500);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            switch (_SelectType) {
                case SelectType.ObjectLibForLink:
                    // For links the value comes from the second column, which holds the object's
                    // data in special-character form, and the label comes from the first.
                    this.SelectDataText = listViewEx1.SelectedItems[0].SubItems[1].Text;
                    this.LinkItemLabel = this.listViewEx1.SelectedItems[0].Text;
                    break;
                case SelectType.SvgImageLib:
                    this.SelectDataText = listViewEx1.SelectedItems[0].Text;
                    break;
                default:
                    // Puts "^" in front of the shown ID, e.g. a row "1" gives "^1".
                    this.SelectDataText = "^" + listViewEx1.SelectedItems[0].Text;
                    break;
            }

        }

        private void setListViewColumnItem(SelectType type, object list) {
            ImageList imgList = new ImageList();
            // Images 1 pixel wide and 28 high make each row in details view 28 pixels tall without
            // showing an icon.
            imgList.ImageSize = new Size(1, 28);
            this.listViewEx1.SmallImageList = imgList;

            switch (type) {
                case SelectType.Serial:
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ID.Text") ?? "ID", 60);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("PromptText.Text") ?? "Prompt Text", 120);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("StartValue.Text") ?? "Start Value", 120);
                    foreach (var serial in (SerialForamt[])_Object) {
                        // The first character of the ID is dropped for display; Variable and
                        // DatabaseField rows do the same.
                        ListViewItem item = new ListViewItem(serial.SerialID.Substring(1));
                        item.SubItems.Add(serial.PromptText);
                        item.SubItems.Add(serial.Value);
                        this.listViewEx1.Items.Add(item);
                    }
                    break;
                case SelectType.Variable:
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ID.Text") ?? "ID", 60);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("PromptText.Text") ?? "Prompt Text", 120);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("CustomName.Text") ?? "Custom Name", 120);

                    clsVariableList variables = (clsVariableList)_Object;
                    for (int i = 0; i < variables.Count; i++) {
                        ListViewItem item = new ListViewItem(variables[i].VarName.Substring(1));
                        item.SubItems.Add(variables[i].PromptData);
                        item.SubItems.Add(variables[i].VarCustomName);
                        this.listViewEx1.Items.Add(item);
                    }
                    break;
                case SelectType.ObjectLibForLink:
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ObjectName.Text") ?? "Object Name", 120);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ObjectValue.Text") ?? "Object Value", 240);

                    foreach (GraphicShape gs in (GraphicShape[])_Object) {
                        ListViewItem item = new ListViewItem(gs.ItemLabel);
                        // Shows the data in the same special-character form InsertTextDialog uses.
                        item.SubItems.Add(BarcodeGlobal.GetDataWithSpecialChar(gs, gs.Data));
                        this.listViewEx1.Items.Add(item);
                    }
                    break;
                case SelectType.DatabaseField:
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ID.Text") ?? "ID", 60);
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ColumnName.Text") ?? "Column Name", 240);
                    foreach (var field in (DBFieldFormat[])_Object) {
                        ListViewItem item = new ListViewItem(field.DBFieldID.Substring(1));
                        item.SubItems.Add(field.ColumnName);
                        this.listViewEx1.Items.Add(item);
                    }
                    break;
                case SelectType.SvgImageLib:
                    this.listViewEx1.Columns.Add(BaseDialogRM.GetString("ImageName.Text") ?? "Image Name", 240);
                    foreach (string filename in (List<string>)_Object) {
                        ListViewItem item = new ListViewItem(filename);
                        this.listViewEx1.Items.Add(item);
                    }
                    break;
                default:
                    // Any other type leaves the list with no columns or rows, so OK can never be
                    // enabled.
                    break;
            }

            // A preset value is matched against the displayed text. For IDs its first character is
            // dropped to match the shortened display; link labels and image names are compared whole.
            if (SelectDataText != null) {
                ListViewItem preset = this.listViewEx1.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == ((type == SelectType.ObjectLibForLink || type == SelectType.SvgImageLib) ? SelectDataText : SelectDataText.Substring(1)));
                if (preset != null) {
                    preset.Selected = true;
                }
            }

            // Gives the list focus so it can be used from the keyboard at once.
            this.listViewEx1.Select();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.listViewEx1 = new ListView();
            this.Chk_LoadToDevice = new CheckBox();
            this.PanelBottom.SuspendLayout();
            this.SuspendLayout();

            this.BtnOK.Click += new EventHandler(this.BtnOK_Click);

            this.PanelBar.Size = new Size(524, 2);

            this.PanelBottom.Controls.Add(this.Chk_LoadToDevice);
            this.PanelBottom.Location = new Point(0, 309);
            this.PanelBottom.Size = new Size(524, 49);
            this.PanelBottom.Controls.SetChildIndex(this.PanelBar, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnCancel, 0);
            this.PanelBottom.Controls.SetChildIndex(this.BtnOK, 0);
            this.PanelBottom.Controls.SetChildIndex(this.Chk_LoadToDevice, 0);

            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.Location = new Point(12, 12);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.ShowGroups = false;
            this.listViewEx1.Size = new Size(500, 285);
            this.listViewEx1.TabIndex = 0;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = View.Details;
            this.listViewEx1.ItemMouseHover += new ListViewItemMouseHoverEventHandler(this.listViewEx1_ItemMouseHover);
            this.listViewEx1.SelectedIndexChanged += new EventHandler(this.listViewEx1_SelectedIndexChanged);

            this.Chk_LoadToDevice.AutoSize = true;
            this.Chk_LoadToDevice.ImeMode = ImeMode.NoControl;
            this.Chk_LoadToDevice.Location = new Point(12, 17);
            this.Chk_LoadToDevice.Name = "Chk_LoadToDevice";
            this.Chk_LoadToDevice.Size = new Size(15, 14);
            this.Chk_LoadToDevice.TabIndex = 11;
            this.Chk_LoadToDevice.UseVisualStyleBackColor = true;
            this.Chk_LoadToDevice.Visible = false;

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(524, 358);
            this.Controls.Add(this.listViewEx1);
            this.Font = new Font("Microsoft JhengHei UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ListDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ListDialog";
            this.Load += new EventHandler(this.DropDownDialog_Load);
            this.Controls.SetChildIndex(this.PanelBottom, 0);
            this.Controls.SetChildIndex(this.listViewEx1, 0);
            this.PanelBottom.ResumeLayout(false);
            this.PanelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
