/*
 * A WinForms dialog derived from BaseObjectForm edits a Text graphic belonging to a print job. On
 * Load it fills the font-ID lists for the printer model, and a _Load flag keeps the check-list
 * handler quiet while that happens. On Shown it removes one tab page. The check-list, numeric,
 * style and alignment handlers end by calling PreviewRefresh. Each check list behaves as a single
 * choice: a checked item cannot be unchecked directly, and checking an item clears the others.
 */
using TelleRo;
using LibView;
using FenroLia.NewToolForms.Base;
using QLabelSDK;
using QLabelSDK.Component;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenroLia.NewToolForms.TextForms
{
    public class RFIDData : BaseObjectForm
    {
        /// <summary>
        /// SetObjectFont uses this value as the point size for the object's font.
        /// </summary>
        const float PTSIZE = 32F;
        enum PrinterTextType { Asian, Soft, TTOT, FontTable, Internal }

        List<string> _AsianID = new List<string>();
        List<string> _SoftID = new List<string>();
        List<string> _TTOTID = new List<string>();
        List<string> _FontTableID = new List<string>();
        private Text _qText;
        private System.ComponentModel.IContainer components = null;
        private QLabelSDK.Component.ComboItemPro CboItem_Left;
        private QLabelSDK.Component.ComboItemPro CboItem_Center;
        private QLabelSDK.Component.ComboItemPro CboItem_Right;
        /// <summary>
        /// The list is rebuilt on every read, so it follows the current PrintJob.Dpi. It keeps the
        /// _Internal_Key labels whose key contains the dpi text and puts a localized default entry
        /// first. At dpi 203 it returns the default entry followed by the nine labels for 203A
        /// through 203I.
        /// </summary>
        List<string> _InternalID
        {
            get
            {
                var rt = _Internal_Key.Where(x => x.Key.Contains(PrintJob.Dpi.ToString())).Select(y => y.Value).ToList();
                // If the resource lookup returns null, the literal "Default" is used instead.
                rt.Insert(0, BaseObjectForm.BaseObjectRM.GetString("Default.Text") ?? "Default");
                return rt;
            }
        }

        /// <summary>
        /// Each key is a dpi value followed by a one-letter font code. Each value is the display
        /// label, giving the size in points or a dot matrix.
        /// </summary>
        private Dictionary<String, String> _Internal_Key = new Dictionary<String, String>()
        {
            {"203A", "A    (6 Points)"}, {"203B", "B    (8 Points)"}, {"203C", "C    (10 Points)"},
            {"203D", "D    (12 Points)"}, {"203E", "E    (14 Points)"}, {"203F", "F    (18 Points)"},
            {"203G", "G    (24 Points)"}, {"203H", "H    (30 Points)"}, {"203I", "I    (16x26 dots)"},
            {"300A", "A    (4 Points)"}, {"300B", "B    (5 Points)"}, {"300C", "C    (6 Points)"},
            {"300D", "D    (8 Points)"}, {"300E", "E    (9 Points)"}, {"300F", "F    (12 Points)"},
            {"300G", "G    (16 Points)"}, {"300H", "H    (20 Points)"}, {"300I", "I    (24 Points)"},
            {"300J", "J    (10x17 dots)"}, {"600A", "A    (2 Points)"}, {"600B", "B    (2.5 Points)"},
            {"600C", "C    (3 Points)"}, {"600D", "D    (4 Points)"}, {"600E", "E    (4.5 Points)"},
            {"600F", "F    (6 Points)"}, {"600G", "G    (8 Points)"}, {"600H", "H    (10 Points)"},
            {"600I", "I    (12 Points)"}, {"600J", "J    (10x17 dots)"}};

        public RFIDData(Text text, PrintJob printjob) : base(text, printjob)
        {
            InitializeComponent();
            // The as cast yields null when _Graphic is not a Text, and the handlers below
            // dereference _qText without a check.
            _qText = _Graphic as Text;

            this.Icon = Icon.FromHandle(Properties.Resources.Text_01.GetHicon());
        }

        bool _Load;
        bool _Setting;
        private void PrinterText_Load(object sender, EventArgs e)
        {
            // _Load stays true while the lists are filled, so CheckedListBox_ItemCheck ignores the
            // item events raised during that setup.
            _Load = true;

            DownloadRecorder();
            _Load = false;
        }

        private void PrinterText_Shown(object sender, EventArgs e)
        {
            // If no page has the key "tabPage1", nothing is removed.
            this.tabControl1.TabPages.RemoveByKey("tabPage1");
        }

        private void customTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_Load) return;
            CheckedListBox cb = (CheckedListBox)sender;
            // Putting CurrentValue back into NewValue keeps a checked item checked, so the list
            // never loses its selection by a click.
            if (e.CurrentValue == CheckState.Checked) e.NewValue = e.CurrentValue;
            else
            {
                // The handler is detached while the other items are unchecked, so
                // SetItemCheckState does not call it again, and it is reattached afterwards. For
                // example, with item 2 checked and item 4 being checked, item 2 is set to
                // unchecked and item 4 ends up checked.
                cb.ItemCheck -= CheckedListBox_ItemCheck;
                if (e.NewValue == CheckState.Checked)
                    foreach (int i in cb.CheckedIndices)
                    {
                        if (e.Index != i) cb.SetItemCheckState(i, CheckState.Unchecked);
                    }
                cb.ItemCheck += CheckedListBox_ItemCheck;
            }

            // When _Setting is true, code can change checks without refreshing the preview.
            if (_Setting) return;
            PreviewRefresh();
        }

        private void NARF_CARF_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void NumHoriVertPt_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;

            PreviewRefresh();
        }

        private void DownloadFonts_Click(object sender, EventArgs e)
        {
        }

        private void CBtnFontStyle_Click(object sender, EventArgs e)
        {
            var cb = (CheckBox)sender;
            // The current GFont is converted to a LOGFONT and rebuilt with its TrueType flag and
            // the size of the object's Font.
            LOGFONT lf = BaseExtension.GFontToLOGFONT(_qText.GFont, CreateGraphics());
            _qText.GFont = new GoLabelFONT(lf, _qText.GFont.bTrueType, _qText.Font.Size);
            PreviewRefresh();
        }

        private void SetObjectFont(int type, int rowIndex)
        {
            // The font is replaced with a fixed face at PTSIZE (32) points.
            _qText.Font = new Font("Microsoft Sans Serif", PTSIZE);
        }
        private void SaveDownloadRecord(LOGFONT lf, int rowIndex, string filePath, PrinterTextType type)
        {
            switch (type)
            {
                case PrinterTextType.Asian:
                    string tempA = _AsianID[rowIndex];
                    break;

                case PrinterTextType.Soft:
                    string tempS = _SoftID[rowIndex];
                    break;

                case PrinterTextType.TTOT:
                    string tempTS = _TTOTID[rowIndex];
                    lf.lfHeight = 0;
                    break;
            }
        }
        /// <summary>
        /// An empty list disables the box and leaves its existing DataSource unchanged. Clearing
        /// DataSource before assigning the list makes the control rebind even when the same list
        /// object is passed again.
        /// </summary>
        void SetCheckListSource(CheckedListBox checkedListBox, List<string> list)
        {
            if (list.Count == 0)
            {
                checkedListBox.Enabled = false;
                return;
            }
            checkedListBox.Enabled = true;
            checkedListBox.DataSource = null;
            checkedListBox.DataSource = list;
        }

        void DownloadRecorder()
        {
            // Only models whose BuiltInTTF parameter is "1" get the five built-in TrueType
            // entries, T1 to T5. For any other model _TTOTID is left as it was.
            if (TelleRo.PrintModelParameter.GetPara(printjob.PrinterModel).BuiltInTTF == "1")
            {
                _TTOTID.Add("T1:Noto Serif");
                _TTOTID.Add("T2:Noto Serif TC");
                _TTOTID.Add("T3:Noto Serif SC");
                _TTOTID.Add("T4:Noto Serif JP");
                _TTOTID.Add("T5:Noto Serif KR");
            }
        }

        #region MyRegion

        private void Cbo_Alignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            var textAlign = _qText.TextAlign;
            PreviewRefresh();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFIDData));
            this.CboItem_Left = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Center = new QLabelSDK.Component.ComboItemPro();
            this.CboItem_Right = new QLabelSDK.Component.ComboItemPro();
            this.PanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // CboItem_Left
            // 
            resources.ApplyResources(this.CboItem_Left, "CboItem_Left");
            this.CboItem_Left.Name = "CboItem_Left";
            // 
            // CboItem_Center
            // 
            resources.ApplyResources(this.CboItem_Center, "CboItem_Center");
            this.CboItem_Center.Name = "CboItem_Center";
            // 
            // CboItem_Right
            // 
            resources.ApplyResources(this.CboItem_Right, "CboItem_Right");
            this.CboItem_Right.Name = "CboItem_Right";
            // 
            // RFIDData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RFIDData";
            this.Load += new System.EventHandler(this.PrinterText_Load);
            this.Shown += new System.EventHandler(this.PrinterText_Shown);
            this.PanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion
    }
}
