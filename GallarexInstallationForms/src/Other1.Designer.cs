using System;
using System.Windows.Forms;
using Gallarex.MasterPage;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    partial class Other1
    {
        private Gallarex.Common.CustButton btnPrinterDrivers;
        private Gallarex.Common.CustButton btnSoftware;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Common.CustButton btnDocuments;
        private Common.CustButton btnEthernet;
        private Common.CustButton btnOrder;
        private Common.CustButton btnMaintenance;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblOtherMenuInfo;
        private Label lblOtherMenuInfo1;
        private Label lblOtherMenuInfo2;
        private Label lblOtherMenuInfo3;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other1));
            this.btnPrinterDrivers = new Gallarex.Common.CustButton();
            this.btnSoftware = new Gallarex.Common.CustButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnDocuments = new Gallarex.Common.CustButton();
            this.btnEthernet = new Gallarex.Common.CustButton();
            this.btnOrder = new Gallarex.Common.CustButton();
            this.btnMaintenance = new Gallarex.Common.CustButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOtherMenuInfo = new System.Windows.Forms.Label();
            this.lblOtherMenuInfo1 = new System.Windows.Forms.Label();
            this.lblOtherMenuInfo2 = new System.Windows.Forms.Label();
            this.lblOtherMenuInfo3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // btnPrinterDrivers
            this.btnPrinterDrivers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrinterDrivers.BackColor = System.Drawing.Color.Transparent;
            this.btnPrinterDrivers.FlatAppearance.BorderSize = 0;
            this.btnPrinterDrivers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrinterDrivers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrinterDrivers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrinterDrivers.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnPrinterDrivers.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
            this.btnPrinterDrivers.Location = new System.Drawing.Point(250, 127);
            this.btnPrinterDrivers.Name = "btnPrinterDrivers";
            this.btnPrinterDrivers.Size = new System.Drawing.Size(179, 45);
            this.btnPrinterDrivers.TabIndex = 0;
            this.btnPrinterDrivers.Text = "Printer Drivers";
            this.btnPrinterDrivers.UseVisualStyleBackColor = false;
            this.btnPrinterDrivers.Click += new System.EventHandler(this.btnPrinterDrivers_Click);
            this.btnPrinterDrivers.MouseEnter += new System.EventHandler(this.btnPrinterDrivers_MouseEnter);
            this.btnPrinterDrivers.MouseLeave += new System.EventHandler(this.btnPrinterDrivers_MouseLeave);
            // btnSoftware
            this.btnSoftware.BackColor = System.Drawing.Color.Transparent;
            this.btnSoftware.FlatAppearance.BorderSize = 0;
            this.btnSoftware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSoftware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSoftware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoftware.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSoftware.Image = ((System.Drawing.Image)(resources.GetObject("btnSoftware.Image")));
            this.btnSoftware.Location = new System.Drawing.Point(250, 180);
            this.btnSoftware.Name = "btnSoftware";
            this.btnSoftware.Size = new System.Drawing.Size(179, 47);
            this.btnSoftware.TabIndex = 1;
            this.btnSoftware.Text = "LABEL SOFTWARE";
            this.btnSoftware.UseVisualStyleBackColor = false;
            this.btnSoftware.Click += new System.EventHandler(this.btnSoftware_Click);
            this.btnSoftware.MouseEnter += new System.EventHandler(this.btnSoftware_MouseEnter);
            this.btnSoftware.MouseLeave += new System.EventHandler(this.btnSoftware_MouseLeave);
            // btnDocuments
            this.btnDocuments.BackColor = System.Drawing.Color.Transparent;
            this.btnDocuments.FlatAppearance.BorderSize = 0;
            this.btnDocuments.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDocuments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDocuments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocuments.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnDocuments.Image = ((System.Drawing.Image)(resources.GetObject("btnDocuments.Image")));
            this.btnDocuments.Location = new System.Drawing.Point(450, 127);
            this.btnDocuments.Name = "btnDocuments";
            this.btnDocuments.Size = new System.Drawing.Size(179, 47);
            this.btnDocuments.TabIndex = 8;
            this.btnDocuments.Text = "Documents";
            this.btnDocuments.UseVisualStyleBackColor = false;
            this.btnDocuments.Click += new System.EventHandler(this.btnDocuments_Click);
            this.btnDocuments.MouseEnter += new System.EventHandler(this.btnDocuments_MouseEnter);
            this.btnDocuments.MouseLeave += new System.EventHandler(this.btnDocuments_MouseLeave);
            // btnEthernet
            this.btnEthernet.BackColor = System.Drawing.Color.Transparent;
            this.btnEthernet.FlatAppearance.BorderSize = 0;
            this.btnEthernet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEthernet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEthernet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEthernet.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEthernet.Image = ((System.Drawing.Image)(resources.GetObject("btnEthernet.Image")));
            this.btnEthernet.Location = new System.Drawing.Point(250, 233);
            this.btnEthernet.Name = "btnEthernet";
            this.btnEthernet.Size = new System.Drawing.Size(179, 47);
            this.btnEthernet.TabIndex = 9;
            this.btnEthernet.Text = "Ethernet";
            this.btnEthernet.UseVisualStyleBackColor = false;
            this.btnEthernet.Visible = false;
            this.btnEthernet.Click += new System.EventHandler(this.btnEthernet_Click);
            this.btnEthernet.MouseEnter += new System.EventHandler(this.btnEthernet_MouseEnter);
            this.btnEthernet.MouseLeave += new System.EventHandler(this.btnEthernet_MouseLeave);
            // btnOrder
            this.btnOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnOrder.Image")));
            this.btnOrder.Location = new System.Drawing.Point(450, 180);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(179, 47);
            this.btnOrder.TabIndex = 10;
            this.btnOrder.Text = "HOW TO BUY";
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Visible = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            this.btnOrder.MouseEnter += new System.EventHandler(this.btnOrder_MouseEnter);
            this.btnOrder.MouseLeave += new System.EventHandler(this.btnOrder_MouseLeave);
            // btnMaintenance
            this.btnMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.btnMaintenance.FlatAppearance.BorderSize = 0;
            this.btnMaintenance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaintenance.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnMaintenance.Image = ((System.Drawing.Image)(resources.GetObject("btnMaintenance.Image")));
            this.btnMaintenance.Location = new System.Drawing.Point(450, 233);
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Size = new System.Drawing.Size(179, 47);
            this.btnMaintenance.TabIndex = 11;
            this.btnMaintenance.Text = "Maintenance Service";
            this.btnMaintenance.UseVisualStyleBackColor = false;
            this.btnMaintenance.Visible = false;
            this.btnMaintenance.Click += new System.EventHandler(this.btnMaintenance_Click);
            this.btnMaintenance.MouseEnter += new System.EventHandler(this.btnMaintenance_MouseEnter);
            this.btnMaintenance.MouseLeave += new System.EventHandler(this.btnMaintenance_MouseLeave);
            // flowLayoutPanel1
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblOtherMenuInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblOtherMenuInfo1);
            this.flowLayoutPanel1.Controls.Add(this.lblOtherMenuInfo2);
            this.flowLayoutPanel1.Controls.Add(this.lblOtherMenuInfo3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(27, 25);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(605, 77);
            this.flowLayoutPanel1.TabIndex = 34;
            // lblOtherMenuInfo
            this.lblOtherMenuInfo.AutoSize = true;
            this.lblOtherMenuInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherMenuInfo.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOtherMenuInfo.ForeColor = System.Drawing.Color.Black;
            this.lblOtherMenuInfo.Location = new System.Drawing.Point(3, 0);
            this.lblOtherMenuInfo.Name = "lblOtherMenuInfo";
            this.lblOtherMenuInfo.Size = new System.Drawing.Size(161, 24);
            this.lblOtherMenuInfo.TabIndex = 33;
            this.lblOtherMenuInfo.Text = "Here are some";
            // lblOtherMenuInfo1
            this.lblOtherMenuInfo1.AutoSize = true;
            this.lblOtherMenuInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherMenuInfo1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblOtherMenuInfo1.ForeColor = System.Drawing.Color.Black;
            this.lblOtherMenuInfo1.Location = new System.Drawing.Point(167, 0);
            this.lblOtherMenuInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.lblOtherMenuInfo1.Name = "lblOtherMenuInfo1";
            this.lblOtherMenuInfo1.Size = new System.Drawing.Size(208, 25);
            this.lblOtherMenuInfo1.TabIndex = 34;
            this.lblOtherMenuInfo1.Text = "resources and tools";
            // lblOtherMenuInfo2
            this.lblOtherMenuInfo2.AutoSize = true;
            this.lblOtherMenuInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherMenuInfo2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOtherMenuInfo2.ForeColor = System.Drawing.Color.Black;
            this.lblOtherMenuInfo2.Location = new System.Drawing.Point(375, 0);
            this.lblOtherMenuInfo2.Margin = new System.Windows.Forms.Padding(0);
            this.lblOtherMenuInfo2.Name = "lblOtherMenuInfo2";
            this.lblOtherMenuInfo2.Size = new System.Drawing.Size(194, 24);
            this.lblOtherMenuInfo2.TabIndex = 35;
            this.lblOtherMenuInfo2.Text = "that can help you";
            // lblOtherMenuInfo3
            this.lblOtherMenuInfo3.AutoSize = true;
            this.lblOtherMenuInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherMenuInfo3.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOtherMenuInfo3.ForeColor = System.Drawing.Color.Black;
            this.lblOtherMenuInfo3.Location = new System.Drawing.Point(3, 25);
            this.lblOtherMenuInfo3.Name = "lblOtherMenuInfo3";
            this.lblOtherMenuInfo3.Size = new System.Drawing.Size(461, 24);
            this.lblOtherMenuInfo3.TabIndex = 36;
            this.lblOtherMenuInfo3.Text = "setting up and operating your Gallarex printer.";
            // Other1
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnMaintenance);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnEthernet);
            this.Controls.Add(this.btnDocuments);
            this.Controls.Add(this.btnSoftware);
            this.Controls.Add(this.btnPrinterDrivers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other1";
            this.Text = "Other1";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
