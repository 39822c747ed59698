/*
 * Shows the printer-connection step: a list of printer model names loaded from resources. It
 * stores the picked name in the shared Common.Common.PrinterName, so the choice outlives this
 * form. The constructor builds the controls, fills their texts, then applies the form text.
 */
using System;
using System.Windows.Forms;
using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Printer step of the standard installation: the user connects the printer and picks its model,
    /// which the install and video screens read from Common.PrinterName. With no model picked, Next
    /// installs the software alone.
    /// </summary>
    public class Screen2 : BaseForm
    {
        /// <summary>
        /// Resource keys of the printer models offered in the list.
        /// </summary>
        private static readonly string[] PrinterKeys = { "btn_EZ1100", "btn_EZ1105", "btn_EZ2200", "btn_EZ6200", "btn_EZPi1200", "btn_EZDT2", "btn_EZDT4", "btn_HD90" };

        private Label lblConnectTitle;
        private Label lblConnectInfo1;
        private Label lblListPrinters;
        private ListBox lstPrinters;

        public Screen2()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the labels and the list that
            // it creates.
            SetLabelName();
            SetFormText(this);
        }

        private void SetLabelName()
        {
            try
            {
                lblConnectTitle.Text = rsx.GetString("lbl_ConnectTitle");
                lblConnectInfo1.Text = rsx.GetString("lbl_ConnectInfo1");
                lblListPrinters.Text = rsx.GetString("lbl_ListPrinters");
                // Items appear in PrinterKeys order, as the localized names that PrinterName later
                // holds.
                foreach (string key in PrinterKeys)
                {
                    lstPrinters.Items.Add(rsx.GetString(key));
                }
                // Coming back to this screen shows the model picked before.
                lstPrinters.SelectedItem = Common.Common.PrinterName;
            }
            catch (Exception ex)
            {
                // A missing resource or other failure opens an error pop-up, and the screen stays
                // shown with whatever was filled so far.
                Form frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }
        }

        private void lstPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when SetLabelName restores the earlier choice. An index of -1 makes
            // SelectedItem null, and the cast passes that null on.
            Common.Common.PrinterName = (string)lstPrinters.SelectedItem;
        }

        private void InitializeComponent()
        {
            this.lblConnectTitle = new System.Windows.Forms.Label();
            this.lblConnectInfo1 = new System.Windows.Forms.Label();
            this.lblListPrinters = new System.Windows.Forms.Label();
            this.lstPrinters = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblConnectTitle
            // 
            this.lblConnectTitle.AutoSize = true;
            this.lblConnectTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblConnectTitle.Location = new System.Drawing.Point(27, 5);
            this.lblConnectTitle.Name = "lblConnectTitle";
            // 
            // lblConnectInfo1
            // 
            this.lblConnectInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectInfo1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblConnectInfo1.Location = new System.Drawing.Point(27, 45);
            this.lblConnectInfo1.Name = "lblConnectInfo1";
            this.lblConnectInfo1.Size = new System.Drawing.Size(590, 40);
            // 
            // lblListPrinters
            // 
            this.lblListPrinters.AutoSize = true;
            this.lblListPrinters.BackColor = System.Drawing.Color.Transparent;
            this.lblListPrinters.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblListPrinters.Location = new System.Drawing.Point(27, 95);
            this.lblListPrinters.Name = "lblListPrinters";
            // 
            // lstPrinters
            // 
            this.lstPrinters.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lstPrinters.Location = new System.Drawing.Point(30, 120);
            this.lstPrinters.Name = "lstPrinters";
            this.lstPrinters.Size = new System.Drawing.Size(250, 200);
            this.lstPrinters.TabIndex = 0;
            this.lstPrinters.SelectedIndexChanged += new System.EventHandler(this.lstPrinters_SelectedIndexChanged);
            // 
            // Screen2
            // 
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.lstPrinters);
            this.Controls.Add(this.lblListPrinters);
            this.Controls.Add(this.lblConnectInfo1);
            this.Controls.Add(this.lblConnectTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Screen2";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
