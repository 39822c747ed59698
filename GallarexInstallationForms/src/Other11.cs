/*
 * Sets its texts from resource strings after InitializeComponent. Each link replaces the main
 * window's content with a new page through MDIMainForm.LoadMainForm.
 */
using System;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.MasterPage;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Spare parts page of Other5: its links open the printhead cleaning page (Other14) and the
    /// printhead replacing page (Other15).
    /// </summary>
    public class Other11 : BaseForm
    {
        private Label lblSparePartsInfo2;
        private LinkLabel lnkCleanHead;
        private LinkLabel lnkReplaceHead;

        public Other11()
        {
            InitializeComponent();
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            // An exception while reading a string opens a ScreenErrorMessage instead of ending
            // construction. Labels set before the failure keep their text.
            try
            {
                lblSparePartsInfo2.Text = rsx.GetString("lbl_SparePartsInfo2");
                lnkCleanHead.Text = rsx.GetString("lbl_SparePartsSubTitle");
                lnkReplaceHead.Text = rsx.GetString("lbl_SparePartsSubTitle1");
            }
            catch (Exception ex)
            {
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        /// <summary>
        /// The cast relies on this page being hosted in an MDIMainForm. A null ParentForm or
        /// another form type makes the cast fail.
        /// </summary>
        private void lnkCleanHead_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Other14());
        }

        /// <summary>
        /// Same cast as above, opening the printhead replacing page.
        /// </summary>
        private void lnkReplaceHead_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Other15());
        }

        private void InitializeComponent()
        {
            this.lblSparePartsInfo2 = new System.Windows.Forms.Label();
            this.lnkCleanHead = new System.Windows.Forms.LinkLabel();
            this.lnkReplaceHead = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblSparePartsInfo2
            // 
            this.lblSparePartsInfo2.AutoSize = true;
            this.lblSparePartsInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblSparePartsInfo2.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSparePartsInfo2.Location = new System.Drawing.Point(23, 23);
            this.lblSparePartsInfo2.Name = "lblSparePartsInfo2";
            // 
            // lnkCleanHead
            // 
            this.lnkCleanHead.AutoSize = true;
            this.lnkCleanHead.BackColor = System.Drawing.Color.Transparent;
            this.lnkCleanHead.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkCleanHead.LinkColor = System.Drawing.Color.Red;
            this.lnkCleanHead.Location = new System.Drawing.Point(22, 53);
            this.lnkCleanHead.Name = "lnkCleanHead";
            this.lnkCleanHead.TabIndex = 0;
            this.lnkCleanHead.TabStop = true;
            this.lnkCleanHead.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCleanHead_LinkClicked);
            // 
            // lnkReplaceHead
            // 
            this.lnkReplaceHead.AutoSize = true;
            this.lnkReplaceHead.BackColor = System.Drawing.Color.Transparent;
            this.lnkReplaceHead.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkReplaceHead.LinkColor = System.Drawing.Color.Red;
            this.lnkReplaceHead.Location = new System.Drawing.Point(22, 78);
            this.lnkReplaceHead.Name = "lnkReplaceHead";
            this.lnkReplaceHead.TabIndex = 1;
            this.lnkReplaceHead.TabStop = true;
            this.lnkReplaceHead.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReplaceHead_LinkClicked);
            // 
            // Other11
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lnkReplaceHead);
            this.Controls.Add(this.lnkCleanHead);
            this.Controls.Add(this.lblSparePartsInfo2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other11";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
