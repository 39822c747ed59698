/*
 * Builds the Windows text editor's window in code and moves one WindowText object's settings in
 * and out of it. InitializeComponent creates and places every control through Place. The
 * constructor that takes the object stores it afterwards. OnLoad copies the object's data, name,
 * lock, print flag, font and rotation into the controls and hooks OK to copy them back, so Cancel
 * leaves the object as it was. The prompt, data format and font ratio fields are laid out but not
 * filled or read by this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace FenroLia.Tools.Forms
{
    /// <summary>
    /// The Windows text editor's layout, the base of the Windows text wizard: a General tab (the text,
    /// its name, prompt, rotation, font and font ratio, lock and no-print) and a Database tab, the
    /// preview beside them, and OK and Cancel under them.
    /// </summary>
    public class WinTextDlg : BasicToolForm
    {
        protected QLabelSDK.WindowText _qText;
        protected PanelEx panelEx1;
        protected PanelEx panelEx2;
        protected PanelEx panelEx3;
        protected PanelEx preView;
        protected DevComponents.DotNetBar.TabControl tabControl1;
        protected TabControlPanel tabControlPanel1;
        protected TabControlPanel tabControlPanel2;
        protected TabItem langsetGeneral_Tab;
        protected TabItem langgroupBox2;
        protected PictureBox Pic_Logo;
        protected GroupPanel Grp_ObjectData;
        protected TextBoxX setTextData;
        protected TextBoxX setComponentName;
        protected TextBoxX setPrompt;
        protected TextBoxX Txt_DataFormat;
        protected ComboBoxEx setRotateAngle;
        protected NumericUpDown Num_FontRatio;
        protected LabelX Lbl_FontRatio;
        protected LabelX labelX5;
        protected LabelX langComponentName;
        protected LabelX langRotate;
        protected CheckBoxX langsetGeneral;
        protected CheckBoxX langsetDatabase;
        protected CheckBoxX langsetLock;
        protected CheckBoxX langsetPrompt;
        protected CheckBoxX Chk_DelPreZeroAndEmpty;
        protected CheckBoxX Chk_NoPrint;
        protected ButtonX Btn_DataFormat;
        protected ButtonX buttonX1;
        protected ButtonX buttonX2;
        protected ButtonX langOK;
        protected ButtonX langCancel;
        protected FontPicker fontPicker1;

        public WinTextDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the object is
        /// stored and the scheme is set on tabControl1; a null scheme keeps the tab control's own.
        /// </summary>
        public WinTextDlg(TabColorScheme colorScheme, QLabelSDK.WindowText qText) : this()
        {
            _qText = qText;
            if (colorScheme != null)
                tabControl1.ColorScheme = colorScheme;
        }

        /// <summary>The object's data, name, font, rotation, lock and print flags in the General tab; OK writes them back.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (_qText != null)
            {
                setTextData.Text = _qText.Data;
                setComponentName.Text = _qText.ItemLabel;
                langsetLock.Checked = _qText.Locked;
                Chk_NoPrint.Checked = !_qText.IsPrint;
                fontPicker1.Value = _qText.Font;
                // The combo holds the four turns, so the remainder by 4 picks one: a Direction of
                // 5 shows index 1 (90).
                setRotateAngle.SelectedIndex = (int)_qText.Direction % 4;
                langOK.Click += (s, a) =>
                {
                    _qText.Font = fontPicker1.Value;
                    // Keeps the part of Direction above the turn and replaces only the turn: 5
                    // with 180 picked gives 5 / 4 * 4 + 2 = 6.
                    _qText.Direction = (QLabelSDK.Orientation)((int)_qText.Direction / 4 * 4 + setRotateAngle.SelectedIndex);
                    _qText.Data = setTextData.Text;
                    _qText.ItemLabel = setComponentName.Text;
                    _qText.Locked = langsetLock.Checked;
                    _qText.IsPrint = !Chk_NoPrint.Checked;
                };
            }
            // Called after the fields are filled, so any Load handler sees the object's values.
            base.OnLoad(e);
        }

        /// <summary>
        /// Sets position, width and optional text, adds the control to its parent and returns it,
        /// so each field is created, placed and assigned in one line; a height set in the
        /// initializer is kept.
        /// </summary>
        private static T Place<T>(T control, Control parent, int x, int y, int width, string text = null) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            if (text != null)
                control.Text = text;
            parent.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            panelEx1 = new PanelEx();
            panelEx2 = new PanelEx();
            panelEx3 = new PanelEx();
            preView = new PanelEx();
            tabControl1 = new DevComponents.DotNetBar.TabControl();
            tabControlPanel1 = new TabControlPanel();
            tabControlPanel2 = new TabControlPanel();
            langsetGeneral_Tab = new TabItem(null);
            langgroupBox2 = new TabItem(null);
            Pic_Logo = new PictureBox();
            Grp_ObjectData = new GroupPanel();
            SuspendLayout();
            Text = "Windows Text";
            ClientSize = new Size(720, 560);

            // panelEx1: the whole window; panelEx2 the tabs at its left, preView at its right,
            // panelEx3 the buttons at the bottom.
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Size = ClientSize;
            panelEx3.Dock = DockStyle.Bottom;
            panelEx3.Size = new Size(720, 48);    // the full width, so the right-anchored buttons start in place
            preView.Dock = DockStyle.Right;
            preView.Width = 260;
            preView.BackColor = Color.White;
            panelEx2.Dock = DockStyle.Fill;
            Pic_Logo.Dock = DockStyle.Top;
            Pic_Logo.Height = 8;
            tabControl1.Dock = DockStyle.Top;
            tabControl1.Height = 290;
            tabControlPanel1.Text = "General";
            tabControlPanel2.Text = "Database";
            langsetGeneral_Tab.Text = "General";
            langgroupBox2.Text = "Database";
            tabControl1.Controls.Add(tabControlPanel1);
            tabControl1.Controls.Add(tabControlPanel2);
            langsetGeneral_Tab.AttachedControl = tabControlPanel1;
            langgroupBox2.AttachedControl = tabControlPanel2;
            tabControl1.Tabs.Add(langsetGeneral_Tab);
            tabControl1.Tabs.Add(langgroupBox2);
            panelEx2.Controls.Add(tabControl1);
            panelEx2.Controls.Add(Pic_Logo);

            // General tab: the object's data group, then its name, prompt, rotation and font.
            Grp_ObjectData.Text = "Data";
            Grp_ObjectData.Location = new Point(8, 8);
            Grp_ObjectData.Size = new Size(430, 150);
            tabControlPanel1.Controls.Add(Grp_ObjectData);
            setTextData = Place(new TextBoxX { Multiline = true, Height = 60 }, Grp_ObjectData, 8, 20, 410);
            Txt_DataFormat = Place(new TextBoxX { ReadOnly = true }, Grp_ObjectData, 8, 88, 300);
            Btn_DataFormat = Place(new ButtonX(), Grp_ObjectData, 316, 86, 100, "Data Format");
            Chk_DelPreZeroAndEmpty = Place(new CheckBoxX { AutoSize = true }, Grp_ObjectData, 8, 118, 300, "Remove leading zeros and empty");
            langsetPrompt = Place(new CheckBoxX { AutoSize = true }, tabControlPanel1, 8, 202, 110, "Prompt");
            setPrompt = Place(new TextBoxX(), tabControlPanel1, 120, 200, 200);
            langRotate = Place(new LabelX(), tabControlPanel1, 8, 232, 110, "Rotation");
            setRotateAngle = Place(new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList }, tabControlPanel1, 120, 230, 120);
            setRotateAngle.Items.AddRange(new object[] { "0", "90", "180", "270" });
            langsetLock = Place(new CheckBoxX { AutoSize = true }, tabControlPanel1, 8, 172, 110, "Lock");
            Chk_NoPrint = Place(new CheckBoxX { AutoSize = true }, tabControlPanel1, 120, 172, 110, "No print");

            // Database tab: where the data comes from.
            langsetGeneral = Place(new CheckBoxX { AutoSize = true }, tabControlPanel2, 8, 12, 200, "Fixed data");
            langsetDatabase = Place(new CheckBoxX { AutoSize = true }, tabControlPanel2, 8, 40, 200, "Database field");

            // Below the tabs (the wizard dialog lays its own fields out there too): name, font, font ratio.
            langComponentName = Place(new LabelX(), panelEx2, 8, 300, 110, "Name");
            setComponentName = Place(new TextBoxX(), panelEx2, 120, 298, 200);
            buttonX2 = Place(new ButtonX(), panelEx2, 326, 296, 100, "Field...");
            labelX5 = Place(new LabelX(), panelEx2, 8, 330, 110, "Font");
            fontPicker1 = Place(new FontPicker(), panelEx2, 120, 328, 200);
            buttonX1 = Place(new ButtonX(), panelEx2, 326, 326, 60, "...");
            Lbl_FontRatio = Place(new LabelX(), panelEx2, 8, 360, 110, "Font ratio");
            Num_FontRatio = Place(new NumericUpDown { Minimum = 1, Maximum = 1000, Value = 100 }, panelEx2, 120, 358, 80);

            langOK = Place(new ButtonX { DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right }, panelEx3, 530, 10, 84, "OK");
            langCancel = Place(new ButtonX { DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right }, panelEx3, 622, 10, 84, "Cancel");

            panelEx1.Controls.Add(panelEx2);
            panelEx1.Controls.Add(preView);
            panelEx1.Controls.Add(panelEx3);
            Controls.Add(panelEx1);
            AcceptButton = langOK;
            CancelButton = langCancel;
            ResumeLayout(false);
        }
    }
}
