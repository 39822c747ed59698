namespace DrawTools
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    using System.Collections.Generic;
    using System.Drawing.Imaging;

    public partial class DrawArea : System.Windows.Forms.UserControl
    {
        #region "Member Declaration"
        public enum DrawToolType
        {
            Pointer = 0,
            Rectangle = 1,
            FillRect = 2,
            Line = 3,
            VLine = 4,
            Image = 5,
            Text = 6,
            WinText = 7,
            BarCode = 8,
            Pdf417 = 9,
            Maxicode = 10,
            Qrcode = 11,
            Datamatrix = 12,
            ObliqueLine = 13,
            RoundRect = 14,
            Ellipse = 15,
            GS1DataBar = 16,
            MicroPdf = 17,       
            Aztec = 18,
            TLC39 = 19,
            Composite = 20,
            Triangle = 21,
            Diamond = 22,
            WinTextBox = 23,
            RichTextImage = 24,
            WinWordArt = 25,
            Components = 26,
            Codablock = 27,
            GdiWindowTextBox = 28,
            HanXin = 29,
            CurvedText = 30,
            TableForm =31,
            DotCode  = 32,
            TextList=33,
            NumberOfDrawTools = 34
        }

        public enum TextVariableType
        {
            None = 0,
            DateTime = 1,
            ExpiryDate = 2,
            SampleID = 3,
            Counter = 4,
            Weight = 5,
            LotID = 6,
        }
        #endregion "Member Declaration"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawArea));
            this._contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._printerSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator0 = new System.Windows.Forms.ToolStripSeparator();
            this._selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_LockObj = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_UnLockObj = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Separator_Group = new System.Windows.Forms.ToolStripSeparator();
            this.mi_Group = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_UnGroup = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_Serial = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Variable = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_VariableCal = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Price = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Tara = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_UsbSetup = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mi_ComponentSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.hideText = new System.Windows.Forms.TextBox();
            this.Scroll_X = new System.Windows.Forms.HScrollBar();
            this.Scroll_Y = new System.Windows.Forms.VScrollBar();
            this._contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _contextMenuStrip
            // 
            this._contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._pageSetupToolStripMenuItem,
            this._printerSetupToolStripMenuItem,
            this._toolStripSeparator0,
            this._selectAllToolStripMenuItem,
            this.mi_LockObj,
            this.mi_UnLockObj,
            this.mi_Separator_Group,
            this.mi_Group,
            this.mi_UnGroup,
            this._toolStripSeparator1,
            this._bringToFrontToolStripMenuItem,
            this._sendToBackToolStripMenuItem,
            this._toolStripSeparator3,
            this._deleteToolStripMenuItem,
            this._toolStripSeparator2,
            this._cutToolStripMenuItem,
            this._copyToolStripMenuItem,
            this._pasteToolStripMenuItem,
            this._toolStripSeparator4,
            this.mi_Serial,
            this.mi_Variable,
            this.mi_VariableCal,
            this.mi_Price,
            this.mi_Tara,
            this._toolStripSeparator5,
            this.mi_UsbSetup,
            this._toolStripSeparator6,
            this.mi_ComponentSetup});
            this._contextMenuStrip.Name = "_contextMenuStrip";
            resources.ApplyResources(this._contextMenuStrip, "_contextMenuStrip");
            // 
            // _pageSetupToolStripMenuItem
            // 
            this._pageSetupToolStripMenuItem.Name = "_pageSetupToolStripMenuItem";
            resources.ApplyResources(this._pageSetupToolStripMenuItem, "_pageSetupToolStripMenuItem");
            this._pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItemClick);
            // 
            // _printerSetupToolStripMenuItem
            // 
            this._printerSetupToolStripMenuItem.Name = "_printerSetupToolStripMenuItem";
            resources.ApplyResources(this._printerSetupToolStripMenuItem, "_printerSetupToolStripMenuItem");
            this._printerSetupToolStripMenuItem.Click += new System.EventHandler(this.printerSetupToolStripMenuItemClick);
            // 
            // _toolStripSeparator0
            // 
            this._toolStripSeparator0.Name = "_toolStripSeparator0";
            resources.ApplyResources(this._toolStripSeparator0, "_toolStripSeparator0");
            // 
            // _selectAllToolStripMenuItem
            // 
            this._selectAllToolStripMenuItem.Name = "_selectAllToolStripMenuItem";
            resources.ApplyResources(this._selectAllToolStripMenuItem, "_selectAllToolStripMenuItem");
            this._selectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItemClick);
            // 
            // mi_LockObj
            // 
            this.mi_LockObj.Name = "mi_LockObj";
            resources.ApplyResources(this.mi_LockObj, "mi_LockObj");
            this.mi_LockObj.Click += new System.EventHandler(this.Mi_LockObj_Click);
            // 
            // mi_UnLockObj
            // 
            this.mi_UnLockObj.Name = "mi_UnLockObj";
            resources.ApplyResources(this.mi_UnLockObj, "mi_UnLockObj");
            this.mi_UnLockObj.Click += new System.EventHandler(this.Mi_UnLockObj_Click);
            // 
            // mi_Separator_Group
            // 
            this.mi_Separator_Group.Name = "mi_Separator_Group";
            resources.ApplyResources(this.mi_Separator_Group, "mi_Separator_Group");
            // 
            // mi_Group
            // 
            resources.ApplyResources(this.mi_Group, "mi_Group");
            this.mi_Group.Name = "mi_Group";
            this.mi_Group.Click += new System.EventHandler(this.Mi_Group_Click);
            // 
            // mi_UnGroup
            // 
            resources.ApplyResources(this.mi_UnGroup, "mi_UnGroup");
            this.mi_UnGroup.Name = "mi_UnGroup";
            this.mi_UnGroup.Click += new System.EventHandler(this.Mi_UnGroup_Click);
            // 
            // _toolStripSeparator1
            // 
            this._toolStripSeparator1.Name = "_toolStripSeparator1";
            resources.ApplyResources(this._toolStripSeparator1, "_toolStripSeparator1");
            // 
            // _bringToFrontToolStripMenuItem
            // 
            this._bringToFrontToolStripMenuItem.Name = "_bringToFrontToolStripMenuItem";
            resources.ApplyResources(this._bringToFrontToolStripMenuItem, "_bringToFrontToolStripMenuItem");
            this._bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.BringToFrontToolStripMenuItemClick);
            // 
            // _sendToBackToolStripMenuItem
            // 
            this._sendToBackToolStripMenuItem.Name = "_sendToBackToolStripMenuItem";
            resources.ApplyResources(this._sendToBackToolStripMenuItem, "_sendToBackToolStripMenuItem");
            this._sendToBackToolStripMenuItem.Click += new System.EventHandler(this.SendToBackToolStripMenuItemClick);
            // 
            // _toolStripSeparator3
            // 
            this._toolStripSeparator3.Name = "_toolStripSeparator3";
            resources.ApplyResources(this._toolStripSeparator3, "_toolStripSeparator3");
            // 
            // _deleteToolStripMenuItem
            // 
            this._deleteToolStripMenuItem.Name = "_deleteToolStripMenuItem";
            resources.ApplyResources(this._deleteToolStripMenuItem, "_deleteToolStripMenuItem");
            this._deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
            // 
            // _toolStripSeparator2
            // 
            this._toolStripSeparator2.Name = "_toolStripSeparator2";
            resources.ApplyResources(this._toolStripSeparator2, "_toolStripSeparator2");
            // 
            // _cutToolStripMenuItem
            // 
            this._cutToolStripMenuItem.Name = "_cutToolStripMenuItem";
            resources.ApplyResources(this._cutToolStripMenuItem, "_cutToolStripMenuItem");
            this._cutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItemClick);
            // 
            // _copyToolStripMenuItem
            // 
            this._copyToolStripMenuItem.Name = "_copyToolStripMenuItem";
            resources.ApplyResources(this._copyToolStripMenuItem, "_copyToolStripMenuItem");
            this._copyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItemClick);
            // 
            // _pasteToolStripMenuItem
            // 
            this._pasteToolStripMenuItem.Name = "_pasteToolStripMenuItem";
            resources.ApplyResources(this._pasteToolStripMenuItem, "_pasteToolStripMenuItem");
            this._pasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItemClick);
            // 
            // _toolStripSeparator4
            // 
            this._toolStripSeparator4.Name = "_toolStripSeparator4";
            resources.ApplyResources(this._toolStripSeparator4, "_toolStripSeparator4");
            // 
            // mi_Serial
            // 
            this.mi_Serial.Name = "mi_Serial";
            resources.ApplyResources(this.mi_Serial, "mi_Serial");
            this.mi_Serial.Click += new System.EventHandler(this.mi_SerialSetup_Click);
            // 
            // mi_Variable
            // 
            this.mi_Variable.Name = "mi_Variable";
            resources.ApplyResources(this.mi_Variable, "mi_Variable");
            this.mi_Variable.Click += new System.EventHandler(this.mi_VariableSetup_Click);
            // 
            // mi_VariableCal
            // 
            this.mi_VariableCal.Name = "mi_VariableCal";
            resources.ApplyResources(this.mi_VariableCal, "mi_VariableCal");
            this.mi_VariableCal.Click += new System.EventHandler(this.mi_VariableCalSetup_Click);
            // 
            // mi_Price
            // 
            this.mi_Price.Name = "mi_Price";
            resources.ApplyResources(this.mi_Price, "mi_Price");
            this.mi_Price.Click += new System.EventHandler(this.mi_Price_Click);
            // 
            // mi_Tara
            // 
            this.mi_Tara.Name = "mi_Tara";
            resources.ApplyResources(this.mi_Tara, "mi_Tara");
            this.mi_Tara.Click += new System.EventHandler(this.mi_Tara_Click);
            // 
            // _toolStripSeparator5
            // 
            this._toolStripSeparator5.Name = "_toolStripSeparator5";
            resources.ApplyResources(this._toolStripSeparator5, "_toolStripSeparator5");
            // 
            // mi_UsbSetup
            // 
            this.mi_UsbSetup.Name = "mi_UsbSetup";
            resources.ApplyResources(this.mi_UsbSetup, "mi_UsbSetup");
            this.mi_UsbSetup.Click += new System.EventHandler(this.mi_UsbSetup_Click);
            // 
            // _toolStripSeparator6
            // 
            this._toolStripSeparator6.Name = "_toolStripSeparator6";
            resources.ApplyResources(this._toolStripSeparator6, "_toolStripSeparator6");
            // 
            // mi_ComponentSetup
            // 
            this.mi_ComponentSetup.Name = "mi_ComponentSetup";
            resources.ApplyResources(this.mi_ComponentSetup, "mi_ComponentSetup");
            this.mi_ComponentSetup.Click += new System.EventHandler(this.mi_ComponentSetup_Click);
            // 
            // hideText
            // 
            resources.ApplyResources(this.hideText, "hideText");
            this.hideText.Name = "hideText";
            // 
            // Scroll_X
            // 
            resources.ApplyResources(this.Scroll_X, "Scroll_X");
            this.Scroll_X.Maximum = 1000;
            this.Scroll_X.Name = "Scroll_X";
            this.Scroll_X.ValueChanged += new System.EventHandler(this.Scroll_X_ValueChanged);
            this.Scroll_X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scroll_X_KeyDown);
            // 
            // Scroll_Y
            // 
            resources.ApplyResources(this.Scroll_Y, "Scroll_Y");
            this.Scroll_Y.Maximum = 1000;
            this.Scroll_Y.Name = "Scroll_Y";
            this.Scroll_Y.ValueChanged += new System.EventHandler(this.Scroll_Y_ValueChanged);
            this.Scroll_Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Scroll_Y_KeyDown);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Scroll_X);
            this.Controls.Add(this.Scroll_Y);
            this.Name = "DrawArea";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawArea_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrawArea_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DrawArea_KeyUp);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DrawArea_PreviewKeyDown);
            this._contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public delegate void ClearCrossHair();
        public delegate void DrawCrossHair();

        public struct IconInfo
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }

        public delegate void OnCloseFileSetup(object sender, EventArgs e);
        public delegate void OnComponentSetup(object sender, EventArgs e);
        public delegate void OnCutObjectSetup(object sender, EventArgs e);
        public delegate void OnDisableTextAlignButtons(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextRibbonEnableEventArgs e);
        public delegate void OnDisableTextFontButtons(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextRibbonEnableEventArgs e);
        public delegate void OnDisableTextRibbonAllButtons(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextRibbonEnableEventArgs e);
        public delegate void OnEnableRecordControl();
        public delegate void OnEnableTextAlignCenterButton(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextAlignEventArgs e);
        public delegate void OnEnableTextAlignLeftButton(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextAlignEventArgs e);
        public delegate void OnEnableTextAlignRightButton(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.TextAlignEventArgs e);
        public delegate void OnItemsInSelection(object sender, MouseEventArgs e);
        public delegate void OnLockandUnLockButton(object sender, LockandUnLockEventArgs e);
        public delegate void OnMousePan(object sender, MouseEventArgs e);
        public delegate void OnMouseSelectionDone(object sender, EventArgs e);
        public delegate void OnNewFileSetup(object sender, EventArgs e);
        public delegate void OnOpenFileSetup(object sender, EventArgs e);
        public delegate void OnPriceSetup(object sender, EventArgs e);
        public delegate void OnSaveAsFileSetup(object sender, EventArgs e);
        public delegate void OnSaveFileSetup(object sender, EventArgs e);
        public delegate void OnSerialSetup(object sender, EventArgs e);
        public delegate void OnSetFontButtons(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.SetFontEventArgs e);
        public delegate void OnSetRedoUndoButtons(object sender, Telbetec.UtilityLibrary.Controls.RulerControl.SetRedoUndoEventArgs e);
        public delegate void OnSetupPage(object sender, EventArgs e);
        public delegate void OnSetupPrinter(object sender, EventArgs e);
        public delegate void OnTaraSetup(object sender, EventArgs e);
        public delegate void OnTerminalSetup(object sender, EventArgs e);
        public delegate void OnUsbSetup(object sender, EventArgs e);
        public delegate void OnVariableCalSetup(object sender, EventArgs e);
        public delegate void OnVariableSetup(object sender, EventArgs e);
        public delegate void ResetCrossHair();
        public delegate void WorkAreaRefresh();

    }

}
