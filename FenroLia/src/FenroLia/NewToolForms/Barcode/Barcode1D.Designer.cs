using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenroLia.NewToolForms.Base;
using QLabelSDK;
using QLabelSDK.Component;
using System;
using System.Collections.Generic;
using LibView;
using LibView.Componet;
using FenroLia.Properties;
using Neodynamic.SDK.Barcode;


namespace FenroLia.NewToolForms.Barcode
{
    partial class Barcode1D
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Barcode1D));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TabCtrl_Option = new System.Windows.Forms.TabControl();
            this.Tab_BearerBar = new System.Windows.Forms.TabPage();
            this.GroupBearerBar = new System.Windows.Forms.GroupBox();
            this.CboQuietZones = new System.Windows.Forms.ComboBox();
            this.labelX6 = new System.Windows.Forms.Label();
            this.labelX8 = new System.Windows.Forms.Label();
            this.CboThickness = new System.Windows.Forms.ComboBox();
            this.CboBearerStyle = new System.Windows.Forms.ComboBox();
            this.labelX7 = new System.Windows.Forms.Label();
            this.Tab_Code128Subset = new System.Windows.Forms.TabPage();
            this.GroupCharsSet = new System.Windows.Forms.GroupBox();
            this.ChkC = new System.Windows.Forms.RadioButton();
            this.ChkA = new System.Windows.Forms.RadioButton();
            this.ChkB = new System.Windows.Forms.RadioButton();
            this.Tab_GuardBar = new System.Windows.Forms.TabPage();
            this.GroupGuardBar = new System.Windows.Forms.GroupBox();
            this.CboGuardStyle = new System.Windows.Forms.ComboBox();
            this.labelX9 = new System.Windows.Forms.Label();
            this.NumGuardHeight = new LibView.Componet.NumericUpDownWithUnit();
            this.labelX10 = new System.Windows.Forms.Label();
            this.Tab_CheckDigit = new System.Windows.Forms.TabPage();
            this.GroupCheckDigit = new System.Windows.Forms.GroupBox();
            this.Cbo_CheckDigit = new System.Windows.Forms.ComboBox();
            this.Lbl_CheckDigit = new System.Windows.Forms.Label();
            this.Tab_ISBT = new System.Windows.Forms.TabPage();
            this.Grp_OptionISBT = new System.Windows.Forms.GroupBox();
            this.Lbl_ISBT_BoxThickness = new System.Windows.Forms.Label();
            this.Num_ISBT_BoxThickness = new LibView.Componet.NumericUpDownWithUnit();
            this.Chk_AutoCheckSum_ISBT = new System.Windows.Forms.CheckBox();
            this.Pnl_Option = new System.Windows.Forms.Panel();
            this.CboBarCodeType = new QLabelSDK.Component.ComboBoxPro();
            this.langBarCodeType0 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType1 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType2 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType3 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType4 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType5 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType6 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType7 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType8 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType9 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType10 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType11 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType12 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType13 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType14 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType15 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType16 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType17 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType18 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType19 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType20 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType21 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType22 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType23 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType24 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType25 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType26 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType27 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType28 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType29 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType30 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType31 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType32 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType33 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType34 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType35 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType36 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType37 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType38 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType39 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType40 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType41 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType42 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType43 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType44 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType45 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType46 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType47 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType48 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType49 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType50 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType51 = new QLabelSDK.Component.ComboItemPro();
            this.langBarCodeType52 = new QLabelSDK.Component.ComboItemPro();
            this.GrpSymblolgySettings = new System.Windows.Forms.GroupBox();
            this.BtnRatio = new System.Windows.Forms.Button();
            this.Lbl_BarWideWidth = new System.Windows.Forms.Label();
            this.NumWide = new LibView.Componet.NumericUpDownWithUnit();
            this.Lbl_BarHeight = new System.Windows.Forms.Label();
            this.NumHeight = new LibView.Componet.NumericUpDownWithUnit();
            this.Lbl_BarNarrowWidth = new System.Windows.Forms.Label();
            this.NumNarrow = new LibView.Componet.NumericUpDownWithUnit();
            this.LblSample = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GroupAlignment = new System.Windows.Forms.GroupBox();
            this.CboAlignment = new System.Windows.Forms.ComboBox();
            this.GroupFont = new System.Windows.Forms.GroupBox();
            this.chk_setBuiltInFontSize = new System.Windows.Forms.CheckBox();
            this.NumBuiltInFontSize = new System.Windows.Forms.NumericUpDown();
            this.NumOffset = new LibView.Componet.NumericUpDownWithUnit();
            this.langsetBuldinFont = new System.Windows.Forms.RadioButton();
            this.Lbl_Offset = new System.Windows.Forms.Label();
            this.langsetSystemFont = new System.Windows.Forms.RadioButton();
            this.goLabelFontDialog = new LibView.Componet.GoLabelFontDialog();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.TabCtrl_Option.SuspendLayout();
            this.Tab_BearerBar.SuspendLayout();
            this.GroupBearerBar.SuspendLayout();
            this.Tab_Code128Subset.SuspendLayout();
            this.GroupCharsSet.SuspendLayout();
            this.Tab_GuardBar.SuspendLayout();
            this.GroupGuardBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumGuardHeight)).BeginInit();
            this.Tab_CheckDigit.SuspendLayout();
            this.GroupCheckDigit.SuspendLayout();
            this.Tab_ISBT.SuspendLayout();
            this.Grp_OptionISBT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ISBT_BoxThickness)).BeginInit();
            this.GrpSymblolgySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumNarrow)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.GroupAlignment.SuspendLayout();
            this.GroupFont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumBuiltInFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.TabCtrl_Option);
            this.tabPage1.Controls.Add(this.Pnl_Option);
            this.tabPage1.Controls.Add(this.CboBarCodeType);
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            this.tabPage1.Controls.Add(this.LblSample);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // TabCtrl_Option
            // 
            this.TabCtrl_Option.Controls.Add(this.Tab_BearerBar);
            this.TabCtrl_Option.Controls.Add(this.Tab_Code128Subset);
            this.TabCtrl_Option.Controls.Add(this.Tab_GuardBar);
            this.TabCtrl_Option.Controls.Add(this.Tab_CheckDigit);
            this.TabCtrl_Option.Controls.Add(this.Tab_ISBT);
            resources.ApplyResources(this.TabCtrl_Option, "TabCtrl_Option");
            this.TabCtrl_Option.Name = "TabCtrl_Option";
            this.TabCtrl_Option.SelectedIndex = 0;
            // 
            // Tab_BearerBar
            // 
            this.Tab_BearerBar.Controls.Add(this.GroupBearerBar);
            resources.ApplyResources(this.Tab_BearerBar, "Tab_BearerBar");
            this.Tab_BearerBar.Name = "Tab_BearerBar";
            this.Tab_BearerBar.UseVisualStyleBackColor = true;
            // 
            // GroupBearerBar
            // 
            this.GroupBearerBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupBearerBar.Controls.Add(this.CboQuietZones);
            this.GroupBearerBar.Controls.Add(this.labelX6);
            this.GroupBearerBar.Controls.Add(this.labelX8);
            this.GroupBearerBar.Controls.Add(this.CboThickness);
            this.GroupBearerBar.Controls.Add(this.CboBearerStyle);
            this.GroupBearerBar.Controls.Add(this.labelX7);
            resources.ApplyResources(this.GroupBearerBar, "GroupBearerBar");
            this.GroupBearerBar.Name = "GroupBearerBar";
            this.GroupBearerBar.TabStop = false;
            // 
            // CboQuietZones
            // 
            this.CboQuietZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboQuietZones.FormattingEnabled = true;
            resources.ApplyResources(this.CboQuietZones, "CboQuietZones");
            this.CboQuietZones.Name = "CboQuietZones";
            this.CboQuietZones.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            // 
            // labelX8
            // 
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.Name = "labelX8";
            // 
            // CboThickness
            // 
            this.CboThickness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboThickness.FormattingEnabled = true;
            resources.ApplyResources(this.CboThickness, "CboThickness");
            this.CboThickness.Name = "CboThickness";
            this.CboThickness.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // CboBearerStyle
            // 
            this.CboBearerStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboBearerStyle.FormattingEnabled = true;
            resources.ApplyResources(this.CboBearerStyle, "CboBearerStyle");
            this.CboBearerStyle.Name = "CboBearerStyle";
            this.CboBearerStyle.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // labelX7
            // 
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            // 
            // Tab_Code128Subset
            // 
            this.Tab_Code128Subset.Controls.Add(this.GroupCharsSet);
            resources.ApplyResources(this.Tab_Code128Subset, "Tab_Code128Subset");
            this.Tab_Code128Subset.Name = "Tab_Code128Subset";
            this.Tab_Code128Subset.UseVisualStyleBackColor = true;
            // 
            // GroupCharsSet
            // 
            this.GroupCharsSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupCharsSet.Controls.Add(this.ChkC);
            this.GroupCharsSet.Controls.Add(this.ChkA);
            this.GroupCharsSet.Controls.Add(this.ChkB);
            resources.ApplyResources(this.GroupCharsSet, "GroupCharsSet");
            this.GroupCharsSet.Name = "GroupCharsSet";
            this.GroupCharsSet.TabStop = false;
            // 
            // ChkC
            // 
            resources.ApplyResources(this.ChkC, "ChkC");
            this.ChkC.Name = "ChkC";
            this.ChkC.CheckedChanged += new System.EventHandler(this.CharSetCheckBoxX_CheckedChanged);
            // 
            // ChkA
            // 
            resources.ApplyResources(this.ChkA, "ChkA");
            this.ChkA.Name = "ChkA";
            this.ChkA.CheckedChanged += new System.EventHandler(this.CharSetCheckBoxX_CheckedChanged);
            // 
            // ChkB
            // 
            resources.ApplyResources(this.ChkB, "ChkB");
            this.ChkB.Name = "ChkB";
            this.ChkB.CheckedChanged += new System.EventHandler(this.CharSetCheckBoxX_CheckedChanged);
            // 
            // Tab_GuardBar
            // 
            this.Tab_GuardBar.Controls.Add(this.GroupGuardBar);
            resources.ApplyResources(this.Tab_GuardBar, "Tab_GuardBar");
            this.Tab_GuardBar.Name = "Tab_GuardBar";
            this.Tab_GuardBar.UseVisualStyleBackColor = true;
            // 
            // GroupGuardBar
            // 
            this.GroupGuardBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupGuardBar.Controls.Add(this.CboGuardStyle);
            this.GroupGuardBar.Controls.Add(this.labelX9);
            this.GroupGuardBar.Controls.Add(this.NumGuardHeight);
            this.GroupGuardBar.Controls.Add(this.labelX10);
            resources.ApplyResources(this.GroupGuardBar, "GroupGuardBar");
            this.GroupGuardBar.Name = "GroupGuardBar";
            this.GroupGuardBar.TabStop = false;
            // 
            // CboGuardStyle
            // 
            this.CboGuardStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboGuardStyle.FormattingEnabled = true;
            resources.ApplyResources(this.CboGuardStyle, "CboGuardStyle");
            this.CboGuardStyle.Name = "CboGuardStyle";
            this.CboGuardStyle.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // labelX9
            // 
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.Name = "labelX9";
            // 
            // NumGuardHeight
            // 
            resources.ApplyResources(this.NumGuardHeight, "NumGuardHeight");
            this.NumGuardHeight.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.NumGuardHeight.Name = "NumGuardHeight";
            this.NumGuardHeight.Units = LibView.Componet.Units.Millimeters;
            this.NumGuardHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // labelX10
            // 
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.Name = "labelX10";
            // 
            // Tab_CheckDigit
            // 
            this.Tab_CheckDigit.Controls.Add(this.GroupCheckDigit);
            resources.ApplyResources(this.Tab_CheckDigit, "Tab_CheckDigit");
            this.Tab_CheckDigit.Name = "Tab_CheckDigit";
            this.Tab_CheckDigit.UseVisualStyleBackColor = true;
            // 
            // GroupCheckDigit
            // 
            this.GroupCheckDigit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupCheckDigit.Controls.Add(this.Cbo_CheckDigit);
            this.GroupCheckDigit.Controls.Add(this.Lbl_CheckDigit);
            resources.ApplyResources(this.GroupCheckDigit, "GroupCheckDigit");
            this.GroupCheckDigit.Name = "GroupCheckDigit";
            this.GroupCheckDigit.TabStop = false;
            // 
            // Cbo_CheckDigit
            // 
            this.Cbo_CheckDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo_CheckDigit.FormattingEnabled = true;
            this.Cbo_CheckDigit.Items.AddRange(new object[] {
            resources.GetString("Cbo_CheckDigit.Items"),
            resources.GetString("Cbo_CheckDigit.Items1"),
            resources.GetString("Cbo_CheckDigit.Items2"),
            resources.GetString("Cbo_CheckDigit.Items3")});
            resources.ApplyResources(this.Cbo_CheckDigit, "Cbo_CheckDigit");
            this.Cbo_CheckDigit.Name = "Cbo_CheckDigit";
            this.Cbo_CheckDigit.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // Lbl_CheckDigit
            // 
            resources.ApplyResources(this.Lbl_CheckDigit, "Lbl_CheckDigit");
            this.Lbl_CheckDigit.Name = "Lbl_CheckDigit";
            // 
            // Tab_ISBT
            // 
            this.Tab_ISBT.Controls.Add(this.Grp_OptionISBT);
            resources.ApplyResources(this.Tab_ISBT, "Tab_ISBT");
            this.Tab_ISBT.Name = "Tab_ISBT";
            this.Tab_ISBT.UseVisualStyleBackColor = true;
            // 
            // Grp_OptionISBT
            // 
            this.Grp_OptionISBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.Grp_OptionISBT.Controls.Add(this.Lbl_ISBT_BoxThickness);
            this.Grp_OptionISBT.Controls.Add(this.Num_ISBT_BoxThickness);
            this.Grp_OptionISBT.Controls.Add(this.Chk_AutoCheckSum_ISBT);
            resources.ApplyResources(this.Grp_OptionISBT, "Grp_OptionISBT");
            this.Grp_OptionISBT.Name = "Grp_OptionISBT";
            this.Grp_OptionISBT.TabStop = false;
            // 
            // Lbl_ISBT_BoxThickness
            // 
            resources.ApplyResources(this.Lbl_ISBT_BoxThickness, "Lbl_ISBT_BoxThickness");
            this.Lbl_ISBT_BoxThickness.Name = "Lbl_ISBT_BoxThickness";
            // 
            // Num_ISBT_BoxThickness
            // 
            resources.ApplyResources(this.Num_ISBT_BoxThickness, "Num_ISBT_BoxThickness");
            this.Num_ISBT_BoxThickness.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.Num_ISBT_BoxThickness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_ISBT_BoxThickness.Name = "Num_ISBT_BoxThickness";
            this.Num_ISBT_BoxThickness.Units = LibView.Componet.Units.Millimeters;
            this.Num_ISBT_BoxThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_ISBT_BoxThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // Chk_AutoCheckSum_ISBT
            // 
            resources.ApplyResources(this.Chk_AutoCheckSum_ISBT, "Chk_AutoCheckSum_ISBT");
            this.Chk_AutoCheckSum_ISBT.Name = "Chk_AutoCheckSum_ISBT";
            this.Chk_AutoCheckSum_ISBT.UseVisualStyleBackColor = true;
            this.Chk_AutoCheckSum_ISBT.CheckedChanged += new System.EventHandler(this.Chk_AutoCheckSum_ISBT_CheckedChanged);
            // 
            // Pnl_Option
            // 
            resources.ApplyResources(this.Pnl_Option, "Pnl_Option");
            this.Pnl_Option.Name = "Pnl_Option";
            // 
            // CboBarCodeType
            // 
            this.CboBarCodeType.DisplayMember = "Text";
            this.CboBarCodeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboBarCodeType.DropDownHeight = 110;
            this.CboBarCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            resources.ApplyResources(this.CboBarCodeType, "CboBarCodeType");
            this.CboBarCodeType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CboBarCodeType.FormattingEnabled = true;
            this.CboBarCodeType.Items.AddRange(new object[] {
            this.langBarCodeType0,
            this.langBarCodeType1,
            this.langBarCodeType2,
            this.langBarCodeType3,
            this.langBarCodeType4,
            this.langBarCodeType5,
            this.langBarCodeType6,
            this.langBarCodeType7,
            this.langBarCodeType8,
            this.langBarCodeType9,
            this.langBarCodeType10,
            this.langBarCodeType11,
            this.langBarCodeType12,
            this.langBarCodeType13,
            this.langBarCodeType14,
            this.langBarCodeType15,
            this.langBarCodeType16,
            this.langBarCodeType17,
            this.langBarCodeType18,
            this.langBarCodeType19,
            this.langBarCodeType20,
            this.langBarCodeType21,
            this.langBarCodeType22,
            this.langBarCodeType23,
            this.langBarCodeType24,
            this.langBarCodeType25,
            this.langBarCodeType26,
            this.langBarCodeType27,
            this.langBarCodeType28,
            this.langBarCodeType29,
            this.langBarCodeType30,
            this.langBarCodeType31,
            this.langBarCodeType32,
            this.langBarCodeType33,
            this.langBarCodeType34,
            this.langBarCodeType35,
            this.langBarCodeType36,
            this.langBarCodeType37,
            this.langBarCodeType38,
            this.langBarCodeType39,
            this.langBarCodeType40,
            this.langBarCodeType41,
            this.langBarCodeType42,
            this.langBarCodeType43,
            this.langBarCodeType44,
            this.langBarCodeType45,
            this.langBarCodeType46,
            this.langBarCodeType47,
            this.langBarCodeType48,
            this.langBarCodeType49,
            this.langBarCodeType50,
            this.langBarCodeType51,
            this.langBarCodeType52});
            this.CboBarCodeType.Name = "CboBarCodeType";
            this.CboBarCodeType.SkipBuildText = false;
            this.CboBarCodeType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // langBarCodeType0
            // 
            resources.ApplyResources(this.langBarCodeType0, "langBarCodeType0");
            this.langBarCodeType0.Name = "langBarCodeType0";
            // 
            // langBarCodeType1
            // 
            resources.ApplyResources(this.langBarCodeType1, "langBarCodeType1");
            this.langBarCodeType1.Name = "langBarCodeType1";
            // 
            // langBarCodeType2
            // 
            resources.ApplyResources(this.langBarCodeType2, "langBarCodeType2");
            this.langBarCodeType2.Name = "langBarCodeType2";
            // 
            // langBarCodeType3
            // 
            resources.ApplyResources(this.langBarCodeType3, "langBarCodeType3");
            this.langBarCodeType3.Name = "langBarCodeType3";
            // 
            // langBarCodeType4
            // 
            resources.ApplyResources(this.langBarCodeType4, "langBarCodeType4");
            this.langBarCodeType4.Name = "langBarCodeType4";
            // 
            // langBarCodeType5
            // 
            resources.ApplyResources(this.langBarCodeType5, "langBarCodeType5");
            this.langBarCodeType5.Name = "langBarCodeType5";
            // 
            // langBarCodeType6
            // 
            resources.ApplyResources(this.langBarCodeType6, "langBarCodeType6");
            this.langBarCodeType6.Name = "langBarCodeType6";
            // 
            // langBarCodeType7
            // 
            resources.ApplyResources(this.langBarCodeType7, "langBarCodeType7");
            this.langBarCodeType7.Name = "langBarCodeType7";
            // 
            // langBarCodeType8
            // 
            resources.ApplyResources(this.langBarCodeType8, "langBarCodeType8");
            this.langBarCodeType8.Name = "langBarCodeType8";
            // 
            // langBarCodeType9
            // 
            resources.ApplyResources(this.langBarCodeType9, "langBarCodeType9");
            this.langBarCodeType9.Name = "langBarCodeType9";
            // 
            // langBarCodeType10
            // 
            resources.ApplyResources(this.langBarCodeType10, "langBarCodeType10");
            this.langBarCodeType10.Name = "langBarCodeType10";
            // 
            // langBarCodeType11
            // 
            resources.ApplyResources(this.langBarCodeType11, "langBarCodeType11");
            this.langBarCodeType11.Name = "langBarCodeType11";
            // 
            // langBarCodeType12
            // 
            resources.ApplyResources(this.langBarCodeType12, "langBarCodeType12");
            this.langBarCodeType12.Name = "langBarCodeType12";
            // 
            // langBarCodeType13
            // 
            resources.ApplyResources(this.langBarCodeType13, "langBarCodeType13");
            this.langBarCodeType13.Name = "langBarCodeType13";
            // 
            // langBarCodeType14
            // 
            resources.ApplyResources(this.langBarCodeType14, "langBarCodeType14");
            this.langBarCodeType14.Name = "langBarCodeType14";
            // 
            // langBarCodeType15
            // 
            resources.ApplyResources(this.langBarCodeType15, "langBarCodeType15");
            this.langBarCodeType15.Name = "langBarCodeType15";
            // 
            // langBarCodeType16
            // 
            resources.ApplyResources(this.langBarCodeType16, "langBarCodeType16");
            this.langBarCodeType16.Name = "langBarCodeType16";
            // 
            // langBarCodeType17
            // 
            resources.ApplyResources(this.langBarCodeType17, "langBarCodeType17");
            this.langBarCodeType17.Name = "langBarCodeType17";
            // 
            // langBarCodeType18
            // 
            resources.ApplyResources(this.langBarCodeType18, "langBarCodeType18");
            this.langBarCodeType18.Name = "langBarCodeType18";
            // 
            // langBarCodeType19
            // 
            resources.ApplyResources(this.langBarCodeType19, "langBarCodeType19");
            this.langBarCodeType19.Name = "langBarCodeType19";
            // 
            // langBarCodeType20
            // 
            resources.ApplyResources(this.langBarCodeType20, "langBarCodeType20");
            this.langBarCodeType20.Name = "langBarCodeType20";
            // 
            // langBarCodeType21
            // 
            resources.ApplyResources(this.langBarCodeType21, "langBarCodeType21");
            this.langBarCodeType21.Name = "langBarCodeType21";
            // 
            // langBarCodeType22
            // 
            resources.ApplyResources(this.langBarCodeType22, "langBarCodeType22");
            this.langBarCodeType22.Name = "langBarCodeType22";
            // 
            // langBarCodeType23
            // 
            resources.ApplyResources(this.langBarCodeType23, "langBarCodeType23");
            this.langBarCodeType23.Name = "langBarCodeType23";
            // 
            // langBarCodeType24
            // 
            resources.ApplyResources(this.langBarCodeType24, "langBarCodeType24");
            this.langBarCodeType24.Name = "langBarCodeType24";
            // 
            // langBarCodeType25
            // 
            resources.ApplyResources(this.langBarCodeType25, "langBarCodeType25");
            this.langBarCodeType25.Name = "langBarCodeType25";
            // 
            // langBarCodeType26
            // 
            resources.ApplyResources(this.langBarCodeType26, "langBarCodeType26");
            this.langBarCodeType26.Name = "langBarCodeType26";
            // 
            // langBarCodeType27
            // 
            resources.ApplyResources(this.langBarCodeType27, "langBarCodeType27");
            this.langBarCodeType27.Name = "langBarCodeType27";
            // 
            // langBarCodeType28
            // 
            resources.ApplyResources(this.langBarCodeType28, "langBarCodeType28");
            this.langBarCodeType28.Name = "langBarCodeType28";
            // 
            // langBarCodeType29
            // 
            resources.ApplyResources(this.langBarCodeType29, "langBarCodeType29");
            this.langBarCodeType29.Name = "langBarCodeType29";
            // 
            // langBarCodeType30
            // 
            resources.ApplyResources(this.langBarCodeType30, "langBarCodeType30");
            this.langBarCodeType30.Name = "langBarCodeType30";
            // 
            // langBarCodeType31
            // 
            resources.ApplyResources(this.langBarCodeType31, "langBarCodeType31");
            this.langBarCodeType31.Name = "langBarCodeType31";
            // 
            // langBarCodeType32
            // 
            resources.ApplyResources(this.langBarCodeType32, "langBarCodeType32");
            this.langBarCodeType32.Name = "langBarCodeType32";
            // 
            // langBarCodeType33
            // 
            resources.ApplyResources(this.langBarCodeType33, "langBarCodeType33");
            this.langBarCodeType33.Name = "langBarCodeType33";
            // 
            // langBarCodeType34
            // 
            resources.ApplyResources(this.langBarCodeType34, "langBarCodeType34");
            this.langBarCodeType34.Name = "langBarCodeType34";
            // 
            // langBarCodeType35
            // 
            resources.ApplyResources(this.langBarCodeType35, "langBarCodeType35");
            this.langBarCodeType35.Name = "langBarCodeType35";
            // 
            // langBarCodeType36
            // 
            resources.ApplyResources(this.langBarCodeType36, "langBarCodeType36");
            this.langBarCodeType36.Name = "langBarCodeType36";
            // 
            // langBarCodeType37
            // 
            resources.ApplyResources(this.langBarCodeType37, "langBarCodeType37");
            this.langBarCodeType37.Name = "langBarCodeType37";
            // 
            // langBarCodeType38
            // 
            resources.ApplyResources(this.langBarCodeType38, "langBarCodeType38");
            this.langBarCodeType38.Name = "langBarCodeType38";
            // 
            // langBarCodeType39
            // 
            resources.ApplyResources(this.langBarCodeType39, "langBarCodeType39");
            this.langBarCodeType39.Name = "langBarCodeType39";
            // 
            // langBarCodeType40
            // 
            resources.ApplyResources(this.langBarCodeType40, "langBarCodeType40");
            this.langBarCodeType40.Name = "langBarCodeType40";
            // 
            // langBarCodeType41
            // 
            resources.ApplyResources(this.langBarCodeType41, "langBarCodeType41");
            this.langBarCodeType41.Name = "langBarCodeType41";
            // 
            // langBarCodeType42
            // 
            resources.ApplyResources(this.langBarCodeType42, "langBarCodeType42");
            this.langBarCodeType42.Name = "langBarCodeType42";
            // 
            // langBarCodeType43
            // 
            resources.ApplyResources(this.langBarCodeType43, "langBarCodeType43");
            this.langBarCodeType43.Name = "langBarCodeType43";
            // 
            // langBarCodeType44
            // 
            resources.ApplyResources(this.langBarCodeType44, "langBarCodeType44");
            this.langBarCodeType44.Name = "langBarCodeType44";
            // 
            // langBarCodeType45
            // 
            resources.ApplyResources(this.langBarCodeType45, "langBarCodeType45");
            this.langBarCodeType45.Name = "langBarCodeType45";
            // 
            // langBarCodeType46
            // 
            resources.ApplyResources(this.langBarCodeType46, "langBarCodeType46");
            this.langBarCodeType46.Name = "langBarCodeType46";
            // 
            // langBarCodeType47
            // 
            resources.ApplyResources(this.langBarCodeType47, "langBarCodeType47");
            this.langBarCodeType47.Name = "langBarCodeType47";
            // 
            // langBarCodeType48
            // 
            resources.ApplyResources(this.langBarCodeType48, "langBarCodeType48");
            this.langBarCodeType48.Name = "langBarCodeType48";
            // 
            // langBarCodeType49
            // 
            resources.ApplyResources(this.langBarCodeType49, "langBarCodeType49");
            this.langBarCodeType49.Name = "langBarCodeType49";
            // 
            // langBarCodeType50
            // 
            resources.ApplyResources(this.langBarCodeType50, "langBarCodeType50");
            this.langBarCodeType50.Name = "langBarCodeType50";
            // 
            // langBarCodeType51
            // 
            resources.ApplyResources(this.langBarCodeType51, "langBarCodeType51");
            this.langBarCodeType51.Name = "langBarCodeType51";
            // 
            // langBarCodeType52
            // 
            resources.ApplyResources(this.langBarCodeType52, "langBarCodeType52");
            this.langBarCodeType52.Name = "langBarCodeType52";
            // 
            // GrpSymblolgySettings
            // 
            this.GrpSymblolgySettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GrpSymblolgySettings.Controls.Add(this.BtnRatio);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_BarWideWidth);
            this.GrpSymblolgySettings.Controls.Add(this.NumWide);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_BarHeight);
            this.GrpSymblolgySettings.Controls.Add(this.NumHeight);
            this.GrpSymblolgySettings.Controls.Add(this.Lbl_BarNarrowWidth);
            this.GrpSymblolgySettings.Controls.Add(this.NumNarrow);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            // 
            // BtnRatio
            // 
            resources.ApplyResources(this.BtnRatio, "BtnRatio");
            this.BtnRatio.Name = "BtnRatio";
            this.BtnRatio.UseVisualStyleBackColor = true;
            this.BtnRatio.Click += new System.EventHandler(this.BtnRatio_Click);
            // 
            // Lbl_BarWideWidth
            // 
            resources.ApplyResources(this.Lbl_BarWideWidth, "Lbl_BarWideWidth");
            this.Lbl_BarWideWidth.Name = "Lbl_BarWideWidth";
            // 
            // NumWide
            // 
            resources.ApplyResources(this.NumWide, "NumWide");
            this.NumWide.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NumWide.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumWide.Name = "NumWide";
            this.NumWide.Units = LibView.Componet.Units.Millimeters;
            this.NumWide.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NumWide.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // Lbl_BarHeight
            // 
            resources.ApplyResources(this.Lbl_BarHeight, "Lbl_BarHeight");
            this.Lbl_BarHeight.Name = "Lbl_BarHeight";
            // 
            // NumHeight
            // 
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.NumHeight.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = LibView.Componet.Units.Millimeters;
            this.NumHeight.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NumHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // Lbl_BarNarrowWidth
            // 
            resources.ApplyResources(this.Lbl_BarNarrowWidth, "Lbl_BarNarrowWidth");
            this.Lbl_BarNarrowWidth.Name = "Lbl_BarNarrowWidth";
            // 
            // NumNarrow
            // 
            resources.ApplyResources(this.NumNarrow, "NumNarrow");
            this.NumNarrow.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NumNarrow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumNarrow.Name = "NumNarrow";
            this.NumNarrow.Units = LibView.Componet.Units.Millimeters;
            this.NumNarrow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumNarrow.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // LblSample
            // 
            this.LblSample.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.LblSample.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LblSample, "LblSample");
            this.LblSample.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LblSample.Name = "LblSample";
            this.toolTip.SetToolTip(this.LblSample, resources.GetString("LblSample.ToolTip"));
            this.LblSample.DoubleClick += new System.EventHandler(this.LblSample_DoubleClick);
            this.LblSample.MouseEnter += new System.EventHandler(this.LblSample_MouseEnter);
            this.LblSample.MouseLeave += new System.EventHandler(this.LblSample_MouseLeave);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.GroupAlignment);
            this.tabPage2.Controls.Add(this.GroupFont);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // GroupAlignment
            // 
            this.GroupAlignment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupAlignment.Controls.Add(this.CboAlignment);
            resources.ApplyResources(this.GroupAlignment, "GroupAlignment");
            this.GroupAlignment.Name = "GroupAlignment";
            this.GroupAlignment.TabStop = false;
            // 
            // CboAlignment
            // 
            this.CboAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAlignment.FormattingEnabled = true;
            resources.ApplyResources(this.CboAlignment, "CboAlignment");
            this.CboAlignment.Name = "CboAlignment";
            this.CboAlignment.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // GroupFont
            // 
            this.GroupFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GroupFont.Controls.Add(this.chk_setBuiltInFontSize);
            this.GroupFont.Controls.Add(this.NumBuiltInFontSize);
            this.GroupFont.Controls.Add(this.NumOffset);
            this.GroupFont.Controls.Add(this.langsetBuldinFont);
            this.GroupFont.Controls.Add(this.Lbl_Offset);
            this.GroupFont.Controls.Add(this.langsetSystemFont);
            this.GroupFont.Controls.Add(this.goLabelFontDialog);
            resources.ApplyResources(this.GroupFont, "GroupFont");
            this.GroupFont.Name = "GroupFont";
            this.GroupFont.TabStop = false;
            // 
            // chk_setBuiltInFontSize
            // 
            resources.ApplyResources(this.chk_setBuiltInFontSize, "chk_setBuiltInFontSize");
            this.chk_setBuiltInFontSize.Name = "chk_setBuiltInFontSize";
            this.chk_setBuiltInFontSize.UseVisualStyleBackColor = true;
            this.chk_setBuiltInFontSize.CheckedChanged += new System.EventHandler(this.chk_setBuiltInFontSize_CheckedChanged);
            // 
            // NumBuiltInFontSize
            // 
            resources.ApplyResources(this.NumBuiltInFontSize, "NumBuiltInFontSize");
            this.NumBuiltInFontSize.Name = "NumBuiltInFontSize";
            this.NumBuiltInFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NumBuiltInFontSize.ValueChanged += new System.EventHandler(this.NumBuiltInFontSize_ValueChanged);
            // 
            // NumOffset
            // 
            resources.ApplyResources(this.NumOffset, "NumOffset");
            this.NumOffset.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumOffset.Name = "NumOffset";
            this.NumOffset.Units = LibView.Componet.Units.Millimeters;
            this.NumOffset.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumOffset.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // langsetBuldinFont
            // 
            resources.ApplyResources(this.langsetBuldinFont, "langsetBuldinFont");
            this.langsetBuldinFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetBuldinFont.Name = "langsetBuldinFont";
            this.langsetBuldinFont.UseVisualStyleBackColor = false;
            this.langsetBuldinFont.CheckedChanged += new System.EventHandler(this.FontCheckBoxX_CheckedChanged);
            // 
            // Lbl_Offset
            // 
            resources.ApplyResources(this.Lbl_Offset, "Lbl_Offset");
            this.Lbl_Offset.Name = "Lbl_Offset";
            // 
            // langsetSystemFont
            // 
            resources.ApplyResources(this.langsetSystemFont, "langsetSystemFont");
            this.langsetSystemFont.BackColor = System.Drawing.Color.Transparent;
            this.langsetSystemFont.Name = "langsetSystemFont";
            this.langsetSystemFont.UseVisualStyleBackColor = false;
            this.langsetSystemFont.CheckedChanged += new System.EventHandler(this.FontCheckBoxX_CheckedChanged);
            // 
            // goLabelFontDialog
            // 
            this.goLabelFontDialog.DisplaySample = false;
            resources.ApplyResources(this.goLabelFontDialog, "goLabelFontDialog");
            this.goLabelFontDialog.HasOpenType = false;
            this.goLabelFontDialog.Name = "goLabelFontDialog";
            this.goLabelFontDialog.TrueTypeFontSize = ((float)(8F));
            this.goLabelFontDialog.TrueTypeOnly = false;
            this.goLabelFontDialog.GoLabelFontChanged += new LibView.Componet.GoLabelFontDialog.FontHandler(this.goLabelFontDialog_GoLabelFontChanged);
            // 
            // Barcode1D
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Barcode1D";
            this.Load += new System.EventHandler(this.Barcode1D_Load);
            this.Shown += new System.EventHandler(this.Barcode1D_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.TabCtrl_Option.ResumeLayout(false);
            this.Tab_BearerBar.ResumeLayout(false);
            this.GroupBearerBar.ResumeLayout(false);
            this.GroupBearerBar.PerformLayout();
            this.Tab_Code128Subset.ResumeLayout(false);
            this.GroupCharsSet.ResumeLayout(false);
            this.GroupCharsSet.PerformLayout();
            this.Tab_GuardBar.ResumeLayout(false);
            this.GroupGuardBar.ResumeLayout(false);
            this.GroupGuardBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumGuardHeight)).EndInit();
            this.Tab_CheckDigit.ResumeLayout(false);
            this.GroupCheckDigit.ResumeLayout(false);
            this.GroupCheckDigit.PerformLayout();
            this.Tab_ISBT.ResumeLayout(false);
            this.Grp_OptionISBT.ResumeLayout(false);
            this.Grp_OptionISBT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ISBT_BoxThickness)).EndInit();
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumNarrow)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.GroupAlignment.ResumeLayout(false);
            this.GroupFont.ResumeLayout(false);
            this.GroupFont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumBuiltInFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumOffset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ComboBoxPro CboBarCodeType;
        private ComboItemPro langBarCodeType0;
        private ComboItemPro langBarCodeType1;
        private ComboItemPro langBarCodeType2;
        private ComboItemPro langBarCodeType3;
        private ComboItemPro langBarCodeType4;
        private ComboItemPro langBarCodeType5;
        private ComboItemPro langBarCodeType6;
        private ComboItemPro langBarCodeType7;
        private ComboItemPro langBarCodeType8;
        private ComboItemPro langBarCodeType9;
        private ComboItemPro langBarCodeType10;
        private ComboItemPro langBarCodeType11;
        private ComboItemPro langBarCodeType12;
        private ComboItemPro langBarCodeType13;
        private ComboItemPro langBarCodeType14;
        private ComboItemPro langBarCodeType15;
        private ComboItemPro langBarCodeType16;
        private ComboItemPro langBarCodeType17;
        private ComboItemPro langBarCodeType18;
        private ComboItemPro langBarCodeType19;
        private ComboItemPro langBarCodeType20;
        private ComboItemPro langBarCodeType21;
        private ComboItemPro langBarCodeType22;
        private ComboItemPro langBarCodeType23;
        private ComboItemPro langBarCodeType24;
        private ComboItemPro langBarCodeType25;
        private ComboItemPro langBarCodeType26;
        private ComboItemPro langBarCodeType27;
        private ComboItemPro langBarCodeType28;
        private ComboItemPro langBarCodeType29;
        private ComboItemPro langBarCodeType30;
        private ComboItemPro langBarCodeType31;
        private ComboItemPro langBarCodeType32;
        private ComboItemPro langBarCodeType33;
        private ComboItemPro langBarCodeType34;
        private ComboItemPro langBarCodeType35;
        private ComboItemPro langBarCodeType36;
        private ComboItemPro langBarCodeType37;
        private ComboItemPro langBarCodeType38;
        private ComboItemPro langBarCodeType39;
        private ComboItemPro langBarCodeType40;
        private ComboItemPro langBarCodeType41;
        private ComboItemPro langBarCodeType42;
        private ComboItemPro langBarCodeType43;
        private ComboItemPro langBarCodeType44;
        private ComboItemPro langBarCodeType45;
        private ComboItemPro langBarCodeType46;
        private ComboItemPro langBarCodeType47;
        private ComboItemPro langBarCodeType48;
        private ComboItemPro langBarCodeType49;
        private NumericUpDownWithUnit NumOffset;
        private Label Lbl_Offset;
        private GoLabelFontDialog goLabelFontDialog;
        private RadioButton langsetBuldinFont;
        private RadioButton langsetSystemFont;
        private RadioButton ChkC;
        private RadioButton ChkB;
        private RadioButton ChkA;
        private NumericUpDownWithUnit NumNarrow;
        private ComboBox CboQuietZones;
        private ComboBox CboThickness;
        private ComboBox CboBearerStyle;
        private Label labelX8;
        private Label labelX7;
        private Label labelX6;
        private ComboBox CboGuardStyle;
        private Label labelX9;
        private Label labelX10;
        private NumericUpDownWithUnit NumGuardHeight;
        private Label Lbl_BarHeight;
        private NumericUpDownWithUnit NumHeight;
        private Label Lbl_BarNarrowWidth;
        private ComboBox CboAlignment;
        private Label LblSample;
        private ComboItemPro langBarCodeType50;
        private GroupBox GrpSymblolgySettings;
        private Label Lbl_BarWideWidth;
        private NumericUpDownWithUnit NumWide;
        private Button BtnRatio;
        private GroupBox GroupCharsSet;
        private GroupBox GroupGuardBar;
        private GroupBox GroupBearerBar;
        private GroupBox GroupAlignment;
        private GroupBox GroupFont;
        private TabControl TabCtrl_Option;
        private TabPage Tab_BearerBar;
        private TabPage Tab_Code128Subset;
        private TabPage Tab_GuardBar;
        private Panel Pnl_Option;
        private TabPage Tab_CheckDigit;
        private GroupBox GroupCheckDigit;
        private ComboBox Cbo_CheckDigit;
        private Label Lbl_CheckDigit;
        private ComboItemPro langBarCodeType51;
        private ComboItemPro langBarCodeType52;
        private NumericUpDown NumBuiltInFontSize;
        private CheckBox chk_setBuiltInFontSize;
        private TabPage Tab_ISBT;
        private GroupBox Grp_OptionISBT;
        private CheckBox Chk_AutoCheckSum_ISBT;
        private Label Lbl_ISBT_BoxThickness;
        private NumericUpDownWithUnit Num_ISBT_BoxThickness;
    }
}
