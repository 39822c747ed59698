namespace FenroLia.NewToolForms.Shape
{
    partial class Ellipse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ellipse));
            this.NumThickness = new LibView.Componet.NumericUpDownWithUnit();
            this.NumWidth = new LibView.Componet.NumericUpDownWithUnit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NumHeight = new LibView.Componet.NumericUpDownWithUnit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CboDashStyle = new System.Windows.Forms.ComboBox();
            this.ChkDisplayBorder = new System.Windows.Forms.CheckBox();
            this.ChkFillPattern = new System.Windows.Forms.CheckBox();
            this.CboBrushColor = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CboFillPattern = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.GrpSize = new System.Windows.Forms.GroupBox();
            this.GrpBorder = new System.Windows.Forms.GroupBox();
            this.GrpFillPattern = new System.Windows.Forms.GroupBox();
            this.panelEx1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).BeginInit();
            this.GrpSize.SuspendLayout();
            this.GrpBorder.SuspendLayout();
            this.GrpFillPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.GrpFillPattern);
            this.panelEx1.Controls.Add(this.GrpBorder);
            this.panelEx1.Controls.Add(this.GrpSize);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            // 
            // NumThickness
            // 
            resources.ApplyResources(this.NumThickness, "NumThickness");
            this.NumThickness.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NumThickness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumThickness.Name = "NumThickness";
            this.NumThickness.Units = LibView.Componet.Units.MM;
            this.NumThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumThickness.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // NumWidth
            // 
            resources.ApplyResources(this.NumWidth, "NumWidth");
            this.NumWidth.Name = "NumWidth";
            this.NumWidth.Units = LibView.Componet.Units.MM;
            this.NumWidth.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // NumHeight
            // 
            resources.ApplyResources(this.NumHeight, "NumHeight");
            this.NumHeight.Name = "NumHeight";
            this.NumHeight.Units = LibView.Componet.Units.MM;
            this.NumHeight.ValueChanged += new System.EventHandler(this.NumericUpDown_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // CboDashStyle
            // 
            this.CboDashStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboDashStyle.DropDownHeight = 180;
            this.CboDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDashStyle.DropDownWidth = 180;
            resources.ApplyResources(this.CboDashStyle, "CboDashStyle");
            this.CboDashStyle.FormattingEnabled = true;
            this.CboDashStyle.Name = "CboDashStyle";
            this.CboDashStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CboDashStyle_DrawItem);
            this.CboDashStyle.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // ChkDisplayBorder
            // 
            resources.ApplyResources(this.ChkDisplayBorder, "ChkDisplayBorder");
            this.ChkDisplayBorder.Name = "ChkDisplayBorder";
            this.ChkDisplayBorder.UseVisualStyleBackColor = true;
            this.ChkDisplayBorder.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ChkFillPattern
            // 
            resources.ApplyResources(this.ChkFillPattern, "ChkFillPattern");
            this.ChkFillPattern.Name = "ChkFillPattern";
            this.ChkFillPattern.UseVisualStyleBackColor = true;
            this.ChkFillPattern.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CboBrushColor
            // 
            this.CboBrushColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CboBrushColor, "CboBrushColor");
            this.CboBrushColor.FormattingEnabled = true;
            this.CboBrushColor.Name = "CboBrushColor";
            this.CboBrushColor.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // CboFillPattern
            // 
            this.CboFillPattern.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CboFillPattern.DropDownHeight = 180;
            this.CboFillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboFillPattern.DropDownWidth = 180;
            resources.ApplyResources(this.CboFillPattern, "CboFillPattern");
            this.CboFillPattern.FormattingEnabled = true;
            this.CboFillPattern.Name = "CboFillPattern";
            this.CboFillPattern.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CboFillPattern_DrawItem);
            this.CboFillPattern.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // GrpSize
            // 
            this.GrpSize.Controls.Add(this.label1);
            this.GrpSize.Controls.Add(this.NumWidth);
            this.GrpSize.Controls.Add(this.label3);
            this.GrpSize.Controls.Add(this.NumHeight);
            resources.ApplyResources(this.GrpSize, "GrpSize");
            this.GrpSize.Name = "GrpSize";
            this.GrpSize.TabStop = false;
            // 
            // GrpBorder
            // 
            this.GrpBorder.Controls.Add(this.ChkDisplayBorder);
            this.GrpBorder.Controls.Add(this.label2);
            this.GrpBorder.Controls.Add(this.NumThickness);
            this.GrpBorder.Controls.Add(this.label4);
            this.GrpBorder.Controls.Add(this.CboDashStyle);
            resources.ApplyResources(this.GrpBorder, "GrpBorder");
            this.GrpBorder.Name = "GrpBorder";
            this.GrpBorder.TabStop = false;
            // 
            // GrpFillPattern
            // 
            this.GrpFillPattern.Controls.Add(this.ChkFillPattern);
            this.GrpFillPattern.Controls.Add(this.CboFillPattern);
            this.GrpFillPattern.Controls.Add(this.label7);
            this.GrpFillPattern.Controls.Add(this.label6);
            this.GrpFillPattern.Controls.Add(this.CboBrushColor);
            resources.ApplyResources(this.GrpFillPattern, "GrpFillPattern");
            this.GrpFillPattern.Name = "GrpFillPattern";
            this.GrpFillPattern.TabStop = false;
            // 
            // Ellipse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "Ellipse";
            this.Load += new System.EventHandler(this.ObliqueLine_Load);
            this.Shown += new System.EventHandler(this.ObliqueLine_Shown);
            this.panelEx1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumHeight)).EndInit();
            this.GrpSize.ResumeLayout(false);
            this.GrpSize.PerformLayout();
            this.GrpBorder.ResumeLayout(false);
            this.GrpBorder.PerformLayout();
            this.GrpFillPattern.ResumeLayout(false);
            this.GrpFillPattern.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LibView.Componet.NumericUpDownWithUnit NumThickness;
        private LibView.Componet.NumericUpDownWithUnit NumWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private LibView.Componet.NumericUpDownWithUnit NumHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CboDashStyle;
        private System.Windows.Forms.CheckBox ChkDisplayBorder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ChkFillPattern;
        private System.Windows.Forms.ComboBox CboBrushColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CboFillPattern;
        private System.Windows.Forms.GroupBox GrpSize;
        private System.Windows.Forms.GroupBox GrpBorder;
        private System.Windows.Forms.GroupBox GrpFillPattern;
    }
}
