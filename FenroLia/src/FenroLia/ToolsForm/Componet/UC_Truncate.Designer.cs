namespace FenroLia.ToolsForm.Componet
{
    partial class UC_Truncate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Truncate));
            this.Grp_Truncate = new System.Windows.Forms.GroupBox();
            this.Chk_RemoveDotZero = new System.Windows.Forms.CheckBox();
            this.Num_KeepChar_Right = new System.Windows.Forms.NumericUpDown();
            this.Num_KeepChar_Left = new System.Windows.Forms.NumericUpDown();
            this.Chk_KeepChar_Right = new System.Windows.Forms.CheckBox();
            this.Chk_KeepChar_Left = new System.Windows.Forms.CheckBox();
            this.Num_RemoveChar_Right = new System.Windows.Forms.NumericUpDown();
            this.Num_RemoveChar_Left = new System.Windows.Forms.NumericUpDown();
            this.Chk_RemoveChar_Right = new System.Windows.Forms.CheckBox();
            this.Chk_RemoveChar_Left = new System.Windows.Forms.CheckBox();
            this.Chk_Trim_Right = new System.Windows.Forms.CheckBox();
            this.Chk_Trim_Left = new System.Windows.Forms.CheckBox();
            this.Grp_Truncate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeepChar_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeepChar_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoveChar_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoveChar_Left)).BeginInit();
            this.SuspendLayout();
            // 
            // Grp_Truncate
            // 
            this.Grp_Truncate.Controls.Add(this.Chk_RemoveDotZero);
            this.Grp_Truncate.Controls.Add(this.Num_KeepChar_Right);
            this.Grp_Truncate.Controls.Add(this.Num_KeepChar_Left);
            this.Grp_Truncate.Controls.Add(this.Chk_KeepChar_Right);
            this.Grp_Truncate.Controls.Add(this.Chk_KeepChar_Left);
            this.Grp_Truncate.Controls.Add(this.Num_RemoveChar_Right);
            this.Grp_Truncate.Controls.Add(this.Num_RemoveChar_Left);
            this.Grp_Truncate.Controls.Add(this.Chk_RemoveChar_Right);
            this.Grp_Truncate.Controls.Add(this.Chk_RemoveChar_Left);
            this.Grp_Truncate.Controls.Add(this.Chk_Trim_Right);
            this.Grp_Truncate.Controls.Add(this.Chk_Trim_Left);
            resources.ApplyResources(this.Grp_Truncate, "Grp_Truncate");
            this.Grp_Truncate.Name = "Grp_Truncate";
            this.Grp_Truncate.TabStop = false;
            this.Grp_Truncate.Paint += new System.Windows.Forms.PaintEventHandler(this.Grp_Paint);
            // 
            // Chk_RemoveDotZero
            // 
            resources.ApplyResources(this.Chk_RemoveDotZero, "Chk_RemoveDotZero");
            this.Chk_RemoveDotZero.Name = "Chk_RemoveDotZero";
            this.Chk_RemoveDotZero.UseVisualStyleBackColor = true;
            this.Chk_RemoveDotZero.CheckedChanged += new System.EventHandler(this.Chk_RemoveDotZero_CheckedChanged);
            // 
            // Num_KeepChar_Right
            // 
            resources.ApplyResources(this.Num_KeepChar_Right, "Num_KeepChar_Right");
            this.Num_KeepChar_Right.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Num_KeepChar_Right.Name = "Num_KeepChar_Right";
            this.Num_KeepChar_Right.ValueChanged += new System.EventHandler(this.Num_KeepChar_Right_ValueChanged);
            // 
            // Num_KeepChar_Left
            // 
            resources.ApplyResources(this.Num_KeepChar_Left, "Num_KeepChar_Left");
            this.Num_KeepChar_Left.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Num_KeepChar_Left.Name = "Num_KeepChar_Left";
            this.Num_KeepChar_Left.ValueChanged += new System.EventHandler(this.Num_KeepChar_Left_ValueChanged);
            // 
            // Chk_KeepChar_Right
            // 
            resources.ApplyResources(this.Chk_KeepChar_Right, "Chk_KeepChar_Right");
            this.Chk_KeepChar_Right.Name = "Chk_KeepChar_Right";
            this.Chk_KeepChar_Right.UseVisualStyleBackColor = true;
            this.Chk_KeepChar_Right.CheckedChanged += new System.EventHandler(this.Chk_KeepChar_Right_CheckedChanged);
            // 
            // Chk_KeepChar_Left
            // 
            resources.ApplyResources(this.Chk_KeepChar_Left, "Chk_KeepChar_Left");
            this.Chk_KeepChar_Left.Name = "Chk_KeepChar_Left";
            this.Chk_KeepChar_Left.UseVisualStyleBackColor = true;
            this.Chk_KeepChar_Left.CheckedChanged += new System.EventHandler(this.Chk_KeepChar_Left_CheckedChanged);
            // 
            // Num_RemoveChar_Right
            // 
            resources.ApplyResources(this.Num_RemoveChar_Right, "Num_RemoveChar_Right");
            this.Num_RemoveChar_Right.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Num_RemoveChar_Right.Name = "Num_RemoveChar_Right";
            this.Num_RemoveChar_Right.ValueChanged += new System.EventHandler(this.Num_RemoveChar_Right_ValueChanged);
            // 
            // Num_RemoveChar_Left
            // 
            resources.ApplyResources(this.Num_RemoveChar_Left, "Num_RemoveChar_Left");
            this.Num_RemoveChar_Left.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Num_RemoveChar_Left.Name = "Num_RemoveChar_Left";
            this.Num_RemoveChar_Left.ValueChanged += new System.EventHandler(this.Num_RemoveChar_Left_ValueChanged);
            // 
            // Chk_RemoveChar_Right
            // 
            resources.ApplyResources(this.Chk_RemoveChar_Right, "Chk_RemoveChar_Right");
            this.Chk_RemoveChar_Right.Name = "Chk_RemoveChar_Right";
            this.Chk_RemoveChar_Right.UseVisualStyleBackColor = true;
            this.Chk_RemoveChar_Right.CheckedChanged += new System.EventHandler(this.Chk_RemoveChar_Right_CheckedChanged);
            // 
            // Chk_RemoveChar_Left
            // 
            resources.ApplyResources(this.Chk_RemoveChar_Left, "Chk_RemoveChar_Left");
            this.Chk_RemoveChar_Left.Name = "Chk_RemoveChar_Left";
            this.Chk_RemoveChar_Left.UseVisualStyleBackColor = true;
            this.Chk_RemoveChar_Left.CheckedChanged += new System.EventHandler(this.Chk_RemoveChar_Left_CheckedChanged);
            // 
            // Chk_Trim_Right
            // 
            resources.ApplyResources(this.Chk_Trim_Right, "Chk_Trim_Right");
            this.Chk_Trim_Right.Name = "Chk_Trim_Right";
            this.Chk_Trim_Right.UseVisualStyleBackColor = true;
            this.Chk_Trim_Right.CheckedChanged += new System.EventHandler(this.Chk_Trim_Right_CheckedChanged);
            // 
            // Chk_Trim_Left
            // 
            resources.ApplyResources(this.Chk_Trim_Left, "Chk_Trim_Left");
            this.Chk_Trim_Left.Name = "Chk_Trim_Left";
            this.Chk_Trim_Left.UseVisualStyleBackColor = true;
            this.Chk_Trim_Left.CheckedChanged += new System.EventHandler(this.Chk_Trim_Left_CheckedChanged);
            // 
            // UC_Truncate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grp_Truncate);
            this.Name = "UC_Truncate";
            this.Grp_Truncate.ResumeLayout(false);
            this.Grp_Truncate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeepChar_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_KeepChar_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoveChar_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_RemoveChar_Left)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox Grp_Truncate;
        private System.Windows.Forms.CheckBox Chk_Trim_Left;
        private System.Windows.Forms.CheckBox Chk_Trim_Right;
        private System.Windows.Forms.CheckBox Chk_RemoveChar_Left;
        private System.Windows.Forms.CheckBox Chk_RemoveChar_Right;
        private System.Windows.Forms.NumericUpDown Num_RemoveChar_Right;
        private System.Windows.Forms.NumericUpDown Num_RemoveChar_Left;
        private System.Windows.Forms.NumericUpDown Num_KeepChar_Right;
        private System.Windows.Forms.NumericUpDown Num_KeepChar_Left;
        private System.Windows.Forms.CheckBox Chk_KeepChar_Right;
        private System.Windows.Forms.CheckBox Chk_KeepChar_Left;
        private System.Windows.Forms.CheckBox Chk_RemoveDotZero;
    }
}
