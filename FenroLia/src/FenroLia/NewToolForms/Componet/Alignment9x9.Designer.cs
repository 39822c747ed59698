namespace FenroLia.NewToolForms.Componet
{
    partial class Alignment9x9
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alignment9x9));
            this.BtnCT = new System.Windows.Forms.CheckBox();
            this.BtnRT = new System.Windows.Forms.CheckBox();
            this.BtnRC = new System.Windows.Forms.CheckBox();
            this.BtnCC = new System.Windows.Forms.CheckBox();
            this.BtnLC = new System.Windows.Forms.CheckBox();
            this.BtnRB = new System.Windows.Forms.CheckBox();
            this.BtnCB = new System.Windows.Forms.CheckBox();
            this.BtnLB = new System.Windows.Forms.CheckBox();
            this.BtnLT = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnDB = new System.Windows.Forms.CheckBox();
            this.BtnDC = new System.Windows.Forms.CheckBox();
            this.BtnDT = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // BtnCT
            // 
            this.BtnCT.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnCT, "BtnCT");
            this.BtnCT.Image = global::FenroLia.Properties.Resources.Align_TC;
            this.BtnCT.Name = "BtnCT";
            this.BtnCT.Tag = "CenterTop";
            this.toolTip1.SetToolTip(this.BtnCT, resources.GetString("BtnCT.ToolTip"));
            this.BtnCT.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnRT
            // 
            this.BtnRT.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnRT, "BtnRT");
            this.BtnRT.Image = global::FenroLia.Properties.Resources.Align_TR;
            this.BtnRT.Name = "BtnRT";
            this.BtnRT.Tag = "RightTop";
            this.toolTip1.SetToolTip(this.BtnRT, resources.GetString("BtnRT.ToolTip"));
            this.BtnRT.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnRC
            // 
            this.BtnRC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnRC, "BtnRC");
            this.BtnRC.Image = global::FenroLia.Properties.Resources.Align_CR;
            this.BtnRC.Name = "BtnRC";
            this.BtnRC.Tag = "RightCenter";
            this.toolTip1.SetToolTip(this.BtnRC, resources.GetString("BtnRC.ToolTip"));
            this.BtnRC.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnCC
            // 
            this.BtnCC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnCC, "BtnCC");
            this.BtnCC.Image = global::FenroLia.Properties.Resources.Align_CC;
            this.BtnCC.Name = "BtnCC";
            this.BtnCC.Tag = "CenterCenter";
            this.toolTip1.SetToolTip(this.BtnCC, resources.GetString("BtnCC.ToolTip"));
            this.BtnCC.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnLC
            // 
            this.BtnLC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnLC, "BtnLC");
            this.BtnLC.Image = global::FenroLia.Properties.Resources.Align_CL;
            this.BtnLC.Name = "BtnLC";
            this.BtnLC.Tag = "LeftCenter";
            this.toolTip1.SetToolTip(this.BtnLC, resources.GetString("BtnLC.ToolTip"));
            this.BtnLC.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnRB
            // 
            this.BtnRB.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnRB, "BtnRB");
            this.BtnRB.Image = global::FenroLia.Properties.Resources.Align_BR;
            this.BtnRB.Name = "BtnRB";
            this.BtnRB.Tag = "RightBottom";
            this.toolTip1.SetToolTip(this.BtnRB, resources.GetString("BtnRB.ToolTip"));
            this.BtnRB.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnCB
            // 
            this.BtnCB.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnCB, "BtnCB");
            this.BtnCB.Image = global::FenroLia.Properties.Resources.Align_BC;
            this.BtnCB.Name = "BtnCB";
            this.BtnCB.Tag = "CenterBottom";
            this.toolTip1.SetToolTip(this.BtnCB, resources.GetString("BtnCB.ToolTip"));
            this.BtnCB.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnLB
            // 
            this.BtnLB.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnLB, "BtnLB");
            this.BtnLB.Image = global::FenroLia.Properties.Resources.Align_BL;
            this.BtnLB.Name = "BtnLB";
            this.BtnLB.Tag = "LeftBottom";
            this.toolTip1.SetToolTip(this.BtnLB, resources.GetString("BtnLB.ToolTip"));
            this.BtnLB.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnLT
            // 
            resources.ApplyResources(this.BtnLT, "BtnLT");
            this.BtnLT.Image = global::FenroLia.Properties.Resources.Align_TL;
            this.BtnLT.Name = "BtnLT";
            this.BtnLT.Tag = "LeftTop";
            this.toolTip1.SetToolTip(this.BtnLT, resources.GetString("BtnLT.ToolTip"));
            this.BtnLT.UseVisualStyleBackColor = true;
            this.BtnLT.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnDB
            // 
            this.BtnDB.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnDB, "BtnDB");
            this.BtnDB.BackgroundImage = global::FenroLia.Properties.Resources.Align_BD;
            this.BtnDB.Name = "BtnDB";
            this.BtnDB.Tag = "DistributedBottom";
            this.toolTip1.SetToolTip(this.BtnDB, resources.GetString("BtnDB.ToolTip"));
            this.BtnDB.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnDC
            // 
            this.BtnDC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnDC, "BtnDC");
            this.BtnDC.BackgroundImage = global::FenroLia.Properties.Resources.Align_CD;
            this.BtnDC.Name = "BtnDC";
            this.BtnDC.Tag = "DistributedCenter";
            this.toolTip1.SetToolTip(this.BtnDC, resources.GetString("BtnDC.ToolTip"));
            this.BtnDC.Click += new System.EventHandler(this.Btn_Click);
            // 
            // BtnDT
            // 
            this.BtnDT.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            resources.ApplyResources(this.BtnDT, "BtnDT");
            this.BtnDT.BackgroundImage = global::FenroLia.Properties.Resources.Align_TD;
            this.BtnDT.Name = "BtnDT";
            this.BtnDT.Tag = "DistributedTop";
            this.toolTip1.SetToolTip(this.BtnDT, resources.GetString("BtnDT.ToolTip"));
            this.BtnDT.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Alignment9x9
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BtnDB);
            this.Controls.Add(this.BtnDC);
            this.Controls.Add(this.BtnDT);
            this.Controls.Add(this.BtnLT);
            this.Controls.Add(this.BtnRB);
            this.Controls.Add(this.BtnCB);
            this.Controls.Add(this.BtnLB);
            this.Controls.Add(this.BtnRC);
            this.Controls.Add(this.BtnCC);
            this.Controls.Add(this.BtnLC);
            this.Controls.Add(this.BtnRT);
            this.Controls.Add(this.BtnCT);
            resources.ApplyResources(this, "$this");
            this.MaximumSize = new System.Drawing.Size(160, 120);
            this.MinimumSize = new System.Drawing.Size(120, 120);
            this.Name = "Alignment9x9";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox BtnCT;
        private System.Windows.Forms.CheckBox BtnRT;
        private System.Windows.Forms.CheckBox BtnRC;
        private System.Windows.Forms.CheckBox BtnCC;
        private System.Windows.Forms.CheckBox BtnLC;
        private System.Windows.Forms.CheckBox BtnRB;
        private System.Windows.Forms.CheckBox BtnCB;
        private System.Windows.Forms.CheckBox BtnLB;
        private System.Windows.Forms.CheckBox BtnLT;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox BtnDB;
        private System.Windows.Forms.CheckBox BtnDC;
        private System.Windows.Forms.CheckBox BtnDT;
    }
}
