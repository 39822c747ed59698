using System.Windows.Forms;
namespace FenroLia.UserControl
{
    partial class FrmBatchMode : System.Windows.Forms.UserControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_BatchMode = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chk_BatchMode
            // 
            this.chk_BatchMode.AutoSize = true;
            this.chk_BatchMode.Location = new System.Drawing.Point(3, 3);
            this.chk_BatchMode.Name = "chk_BatchMode";
            this.chk_BatchMode.Size = new System.Drawing.Size(15, 14);
            this.chk_BatchMode.TabIndex = 0;
            this.chk_BatchMode.UseVisualStyleBackColor = true;
            this.chk_BatchMode.CheckedChanged += new System.EventHandler(this.chk_BatchMode_CheckedChanged);
            this.chk_BatchMode.Click += new System.EventHandler(this.chk_BatchMode_Click);
            this.chk_BatchMode.MouseEnter += new System.EventHandler(this.chk_BatchMode_MouseEnter);
            this.chk_BatchMode.MouseLeave += new System.EventHandler(this.chk_BatchMode_MouseLeave);
            // 
            // FrmBatchMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_BatchMode);
            this.Name = "FrmBatchMode";
            this.Size = new System.Drawing.Size(19, 19);
            this.VisibleChanged += new System.EventHandler(this.FrmBatchMode_VisibleChanged);
            this.MouseEnter += new System.EventHandler(this.FrmBatchMode_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.FrmBatchMode_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
