namespace FenroLia.NewToolForms.Barcode
{
    partial class AztecCode
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AztecCode));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GrpSymblolgySettings = new System.Windows.Forms.GroupBox();
            this.LblTextEncoding = new System.Windows.Forms.Label();
            this.CboTextEncoding = new System.Windows.Forms.ComboBox();
            this.ChkMenuSymbol = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkECI = new System.Windows.Forms.CheckBox();
            this.NumMagnification = new System.Windows.Forms.NumericUpDown();
            this.NumFullRange = new System.Windows.Forms.NumericUpDown();
            this.RbtnDefaultError = new System.Windows.Forms.RadioButton();
            this.NumCompact = new System.Windows.Forms.NumericUpDown();
            this.RbtnErrorPercentage = new System.Windows.Forms.RadioButton();
            this.NumPercentage = new System.Windows.Forms.NumericUpDown();
            this.RbtnCompact = new System.Windows.Forms.RadioButton();
            this.RbtnRune = new System.Windows.Forms.RadioButton();
            this.RbtnFullRange = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMagnification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFullRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCompact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // PanelBottom
            // 
            resources.ApplyResources(this.PanelBottom, "PanelBottom");
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.GrpSymblolgySettings);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // GrpSymblolgySettings
            // 
            this.GrpSymblolgySettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(239)))));
            this.GrpSymblolgySettings.Controls.Add(this.LblTextEncoding);
            this.GrpSymblolgySettings.Controls.Add(this.CboTextEncoding);
            this.GrpSymblolgySettings.Controls.Add(this.ChkMenuSymbol);
            this.GrpSymblolgySettings.Controls.Add(this.label1);
            this.GrpSymblolgySettings.Controls.Add(this.ChkECI);
            this.GrpSymblolgySettings.Controls.Add(this.NumMagnification);
            this.GrpSymblolgySettings.Controls.Add(this.NumFullRange);
            this.GrpSymblolgySettings.Controls.Add(this.RbtnDefaultError);
            this.GrpSymblolgySettings.Controls.Add(this.NumCompact);
            this.GrpSymblolgySettings.Controls.Add(this.RbtnErrorPercentage);
            this.GrpSymblolgySettings.Controls.Add(this.NumPercentage);
            this.GrpSymblolgySettings.Controls.Add(this.RbtnCompact);
            this.GrpSymblolgySettings.Controls.Add(this.RbtnRune);
            this.GrpSymblolgySettings.Controls.Add(this.RbtnFullRange);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            // 
            // LblTextEncoding
            // 
            resources.ApplyResources(this.LblTextEncoding, "LblTextEncoding");
            this.LblTextEncoding.Name = "LblTextEncoding";
            // 
            // CboTextEncoding
            // 
            this.CboTextEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboTextEncoding.FormattingEnabled = true;
            resources.ApplyResources(this.CboTextEncoding, "CboTextEncoding");
            this.CboTextEncoding.Name = "CboTextEncoding";
            this.CboTextEncoding.SelectedIndexChanged += new System.EventHandler(this.CboTextEncoding_SelectedIndexChanged);
            // 
            // ChkMenuSymbol
            // 
            resources.ApplyResources(this.ChkMenuSymbol, "ChkMenuSymbol");
            this.ChkMenuSymbol.Name = "ChkMenuSymbol";
            this.ChkMenuSymbol.UseVisualStyleBackColor = true;
            this.ChkMenuSymbol.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ChkECI
            // 
            resources.ApplyResources(this.ChkECI, "ChkECI");
            this.ChkECI.Name = "ChkECI";
            this.ChkECI.UseVisualStyleBackColor = true;
            this.ChkECI.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // NumMagnification
            // 
            resources.ApplyResources(this.NumMagnification, "NumMagnification");
            this.NumMagnification.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NumMagnification.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMagnification.Name = "NumMagnification";
            this.NumMagnification.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumMagnification.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumFullRange
            // 
            resources.ApplyResources(this.NumFullRange, "NumFullRange");
            this.NumFullRange.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.NumFullRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumFullRange.Name = "NumFullRange";
            this.NumFullRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumFullRange.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // RbtnDefaultError
            // 
            resources.ApplyResources(this.RbtnDefaultError, "RbtnDefaultError");
            this.RbtnDefaultError.Name = "RbtnDefaultError";
            this.RbtnDefaultError.TabStop = true;
            this.RbtnDefaultError.UseVisualStyleBackColor = true;
            this.RbtnDefaultError.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NumCompact
            // 
            resources.ApplyResources(this.NumCompact, "NumCompact");
            this.NumCompact.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.NumCompact.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumCompact.Name = "NumCompact";
            this.NumCompact.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumCompact.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // RbtnErrorPercentage
            // 
            resources.ApplyResources(this.RbtnErrorPercentage, "RbtnErrorPercentage");
            this.RbtnErrorPercentage.Name = "RbtnErrorPercentage";
            this.RbtnErrorPercentage.TabStop = true;
            this.RbtnErrorPercentage.UseVisualStyleBackColor = true;
            this.RbtnErrorPercentage.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // NumPercentage
            // 
            resources.ApplyResources(this.NumPercentage, "NumPercentage");
            this.NumPercentage.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NumPercentage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumPercentage.Name = "NumPercentage";
            this.NumPercentage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumPercentage.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // RbtnCompact
            // 
            resources.ApplyResources(this.RbtnCompact, "RbtnCompact");
            this.RbtnCompact.Name = "RbtnCompact";
            this.RbtnCompact.TabStop = true;
            this.RbtnCompact.UseVisualStyleBackColor = true;
            this.RbtnCompact.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // RbtnRune
            // 
            resources.ApplyResources(this.RbtnRune, "RbtnRune");
            this.RbtnRune.Name = "RbtnRune";
            this.RbtnRune.TabStop = true;
            this.RbtnRune.UseVisualStyleBackColor = true;
            this.RbtnRune.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // RbtnFullRange
            // 
            resources.ApplyResources(this.RbtnFullRange, "RbtnFullRange");
            this.RbtnFullRange.Name = "RbtnFullRange";
            this.RbtnFullRange.TabStop = true;
            this.RbtnFullRange.UseVisualStyleBackColor = true;
            this.RbtnFullRange.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // AztecCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "AztecCode";
            this.Shown += new System.EventHandler(this.AztecCode_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMagnification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumFullRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCompact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumPercentage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.NumericUpDown NumMagnification;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton RbtnRune;
        private System.Windows.Forms.RadioButton RbtnFullRange;
        private System.Windows.Forms.RadioButton RbtnCompact;
        private System.Windows.Forms.RadioButton RbtnErrorPercentage;
        private System.Windows.Forms.RadioButton RbtnDefaultError;
        private System.Windows.Forms.NumericUpDown NumFullRange;
        private System.Windows.Forms.NumericUpDown NumCompact;
        private System.Windows.Forms.NumericUpDown NumPercentage;
        private System.Windows.Forms.CheckBox ChkMenuSymbol;
        private System.Windows.Forms.CheckBox ChkECI;
        private System.Windows.Forms.GroupBox GrpSymblolgySettings;
        private System.Windows.Forms.Label LblTextEncoding;
        private System.Windows.Forms.ComboBox CboTextEncoding;
    }
}
