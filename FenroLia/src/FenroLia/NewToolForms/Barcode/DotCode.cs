/*
 * Edits the magnification of a DotCode barcode. The constructor passes the barcode and print job
 * to the base form and builds the controls. When the form is first shown, the spinner is loaded
 * from Multiple. Each later spinner change writes Multiple back and refreshes the preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QLabelSDK;




namespace FenroLia.NewToolForms.Barcode
{
    public class DotCode : NewToolForms.Base.BaseObjectForm
    {
        private QLabelSDK.DotCode _qBarCode;
        private System.ComponentModel.IContainer components;
        private TabPage tabPage1;
        private NumericUpDown NumMagnification;
        private Label label1;
        private GroupBox GrpSymblolgySettings;

        public DotCode(QLabelSDK.DotCode barcode, QLabelSDK.PrintJob printjob)
           : base(barcode, printjob)
        {

            InitializeComponent();

            this._qBarCode = (QLabelSDK.DotCode)_Graphic;
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Barcode_2D_DotCode.GetHicon());

            // This handler is attached after InitializeComponent has created the group box; before
            // that call the field is still null.
            GrpSymblolgySettings.Paint += new PaintEventHandler(Grp_Paint_238);
        }

        private void DotCode_Shown(object sender, EventArgs e)
        {
            // Multiple must lie within the spinner's 1–40 range, or NumericUpDown throws. A
            // changed value also raises ValueChanged, which writes the same number back to
            // Multiple and refreshes the preview.
            NumMagnification.Value = _qBarCode.Multiple;
        }

        private void NumMagnification_ValueChanged(object sender, EventArgs e)
        {
            _qBarCode.Multiple = (int)NumMagnification.Value;
            PreviewRefresh();
        }

        #region Windows 窗体设计器生成的代码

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotCode));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GrpSymblolgySettings = new System.Windows.Forms.GroupBox();
            this.NumMagnification = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GrpSymblolgySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMagnification)).BeginInit();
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
            this.GrpSymblolgySettings.Controls.Add(this.NumMagnification);
            this.GrpSymblolgySettings.Controls.Add(this.label1);
            resources.ApplyResources(this.GrpSymblolgySettings, "GrpSymblolgySettings");
            this.GrpSymblolgySettings.Name = "GrpSymblolgySettings";
            this.GrpSymblolgySettings.TabStop = false;
            // 
            // NumMagnification
            // 
            resources.ApplyResources(this.NumMagnification, "NumMagnification");
            this.NumMagnification.Maximum = new decimal(new int[] {
            40,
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
            this.NumMagnification.ValueChanged += new System.EventHandler(this.NumMagnification_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // DotCode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DotCode";
            this.Shown += new System.EventHandler(this.DotCode_Shown);
            this.tabControl1.ResumeLayout(false);
            this.PanelBottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.GrpSymblolgySettings.ResumeLayout(false);
            this.GrpSymblolgySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMagnification)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
