namespace FenroLia.NewToolForms.Componet
{
    partial class AlignmentLCR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlignmentLCR));
            this.BtnR = new System.Windows.Forms.CheckBox();
            this.BtnC = new System.Windows.Forms.CheckBox();
            this.BtnL = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // BtnR
            // 
            resources.ApplyResources(this.BtnR, "BtnR");
            this.BtnR.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.BtnR.Image = global::FenroLia.Properties.Resources.Gen_4_TextRight;
            this.BtnR.Name = "BtnR";
            this.BtnR.Tag = "Right";
            this.toolTip1.SetToolTip(this.BtnR, resources.GetString("BtnR.ToolTip"));
            this.BtnR.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnC
            // 
            resources.ApplyResources(this.BtnC, "BtnC");
            this.BtnC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.BtnC.Image = global::FenroLia.Properties.Resources.Gen_4_TextCenter;
            this.BtnC.Name = "BtnC";
            this.BtnC.Tag = "Center";
            this.toolTip1.SetToolTip(this.BtnC, resources.GetString("BtnC.ToolTip"));
            this.BtnC.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnL
            // 
            resources.ApplyResources(this.BtnL, "BtnL");
            this.BtnL.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.BtnL.Image = global::FenroLia.Properties.Resources.Gen_4_TextLeft;
            this.BtnL.Name = "BtnL";
            this.BtnL.Tag = "Left";
            this.toolTip1.SetToolTip(this.BtnL, resources.GetString("BtnL.ToolTip"));
            this.BtnL.Click += new System.EventHandler(this.Btn_Click);
            // 
            // AlignmentLCR
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BtnR);
            this.Controls.Add(this.BtnC);
            this.Controls.Add(this.BtnL);
            this.Name = "AlignmentLCR";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox BtnR;
        private System.Windows.Forms.CheckBox BtnC;
        private System.Windows.Forms.CheckBox BtnL;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
