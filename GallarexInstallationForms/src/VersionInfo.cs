/*
 * Shows a borderless window of fixed version labels and replaces the title text through a resource
 * lookup once the designer layout is built; the fuchsia back color matches the transparency key,
 * so uncovered form area shows through.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.MasterPage;
using Gallarex.Properties;
using System.Resources;

namespace Gallarex.InstallationForms
{   
    public class VersionInfo : BaseForm
    {
        private FontDialog fontDialog1;
        private Label Lbl_VersionTitle;
        private Label Lbl_Ver_GoLabel;
        private Label Lbl_Ver_NetSettiing;
        private Label Lbl_Ver_Driver;
        private System.ComponentModel.IContainer components = null;

        public VersionInfo()
        {
            // The static field is shared by every instance, so each construction overwrites it.
            strPath = "" + Application.StartupPath.ToString() + "\\Download\\QuickGuides\\en-US\\";
            InitializeComponent();
            // Applied after InitializeComponent so the form paints through a double-buffered path.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName();
            SetFormText(this); 
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }



        private void SetLabelName()
        {
            try
            {
                // If the lookup throws, the designer text stays and an error screen opens instead
                // of the exception leaving the constructor.
                Lbl_VersionTitle.Text = rsx.GetString("btnVersion");
            }
            catch (Exception ex)
            {
                Form frmError = new Form();
                frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }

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
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.Lbl_VersionTitle = new System.Windows.Forms.Label();
            this.Lbl_Ver_GoLabel = new System.Windows.Forms.Label();
            this.Lbl_Ver_NetSettiing = new System.Windows.Forms.Label();
            this.Lbl_Ver_Driver = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lbl_VersionTitle
            // 
            this.Lbl_VersionTitle.AutoSize = true;
            this.Lbl_VersionTitle.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_VersionTitle.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_VersionTitle.ForeColor = System.Drawing.Color.Black;
            this.Lbl_VersionTitle.Location = new System.Drawing.Point(27, 25);
            this.Lbl_VersionTitle.Name = "Lbl_VersionTitle";
            this.Lbl_VersionTitle.Size = new System.Drawing.Size(206, 24);
            this.Lbl_VersionTitle.TabIndex = 19;
            this.Lbl_VersionTitle.Text = "Version Information";
            // 
            // Lbl_Ver_GoLabel
            // 
            this.Lbl_Ver_GoLabel.AutoSize = true;
            this.Lbl_Ver_GoLabel.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ver_GoLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Ver_GoLabel.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ver_GoLabel.Location = new System.Drawing.Point(41, 72);
            this.Lbl_Ver_GoLabel.Name = "Lbl_Ver_GoLabel";
            this.Lbl_Ver_GoLabel.Size = new System.Drawing.Size(153, 21);
            this.Lbl_Ver_GoLabel.TabIndex = 20;
            this.Lbl_Ver_GoLabel.Text = "GoLabel : V1.11 R2";
            // 
            // Lbl_Ver_NetSettiing
            // 
            this.Lbl_Ver_NetSettiing.AutoSize = true;
            this.Lbl_Ver_NetSettiing.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ver_NetSettiing.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Ver_NetSettiing.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ver_NetSettiing.Location = new System.Drawing.Point(41, 107);
            this.Lbl_Ver_NetSettiing.Name = "Lbl_Ver_NetSettiing";
            this.Lbl_Ver_NetSettiing.Size = new System.Drawing.Size(172, 21);
            this.Lbl_Ver_NetSettiing.TabIndex = 21;
            this.Lbl_Ver_NetSettiing.Text = "NetSetting : V1.08 R2";
            this.Lbl_Ver_NetSettiing.Click += new System.EventHandler(this.label2_Click);
            // 
            // Lbl_Ver_Driver
            // 
            this.Lbl_Ver_Driver.AutoSize = true;
            this.Lbl_Ver_Driver.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ver_Driver.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Ver_Driver.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ver_Driver.Location = new System.Drawing.Point(41, 142);
            this.Lbl_Ver_Driver.Name = "Lbl_Ver_Driver";
            this.Lbl_Ver_Driver.Size = new System.Drawing.Size(195, 21);
            this.Lbl_Ver_Driver.TabIndex = 22;
            this.Lbl_Ver_Driver.Text = "Seagull Driver : 7.3.8 M-0";
            // 
            // VersionInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.Lbl_Ver_Driver);
            this.Controls.Add(this.Lbl_Ver_NetSettiing);
            this.Controls.Add(this.Lbl_Ver_GoLabel);
            this.Controls.Add(this.Lbl_VersionTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VersionInfo";
            this.Text = "Other6";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static string strPath = "";
    }
}
