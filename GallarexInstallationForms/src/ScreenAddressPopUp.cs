/*
 * Builds a borderless popup that shows contact details for one region. The constructor creates the
 * controls, then fills the fixed captions and one region's title, address, phone, fax and e-mail
 * texts from string resources, choosing the region by the shared Common.Common.CurrentCountry
 * value. The two e-mail links open a mailto: URL built from their own text, and the website link
 * opens the resource URL through the shell. The OK and close buttons both just close the form, and
 * hovering over them swaps their background images.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.Properties;
using System.Diagnostics;
using System.Resources;

namespace Gallarex.InstallationForms
{
    public class ScreenAddressPopUp : BaseForm
    {
        private FontDialog fontDialog1;
        private CustButton btnClose;
        private CustButton btnOk;
        private Panel panel1;
        private LinkLabel lnkWebsite;
        private LinkLabel lnkTechSupport;
        private LinkLabel lnkContactUs;
        private Label lblColon4;
        private Label lblColon3;
        private Label lblColon2;
        private Label lblWebsite;
        private Label lblTechSupport;
        private Label lblContactUs;
        private Label lblFaxNo;
        private Label lblPhoneNo;
        private Label lblColon1;
        private Label lblColon;
        private Label lblFax;
        private Label lblPhone;
        private Label lblAddress3;
        private Label lblAddress2;
        private Label lblAddress1;
        private Label lblTitle;
        private IContainer components = null;

        public ScreenAddressPopUp()
        {
            // InitializeComponent has to run first because SetCountryDetails writes to the
            // controls it creates. The double-buffering styles, together with the composited style
            // below, cut flicker when the form repaints over its background image.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName();
            SetCountryDetails();
            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // With this extended style, Windows paints the form and all its child controls in
                // one buffered pass. The transparent labels drawn over the background image then
                // repaint without visible tearing.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        private void SetLabelName()
        {
            try
            {
            }
            catch (Exception e)
            {
                Form fm = new Form();
                fm = new ScreenErrorMessage(e);
                fm.Show();
            }
        }

        /// <summary>
        /// The shared captions and the website link are filled before the region check, so they
        /// appear whatever the region is. The region is then chosen by an exact, case-sensitive
        /// comparison of CurrentCountry against four values. A value that matches none of them,
        /// null included, leaves the title, address, phone, fax and both e-mail links showing their
        /// designer placeholder text. Any exception raised while filling is shown in a non-modal
        /// ScreenErrorMessage, and the form is still constructed.
        /// </summary>
        private void SetCountryDetails()
        {
            try
            {
                lblPhone.Text = rsx.GetString("lbl_Telephone");
                lblFax.Text = rsx.GetString("lbl_Fax");
                lblContactUs.Text = rsx.GetString("lbl_ContactUs");
                lblTechSupport.Text = rsx.GetString("lbl_TechSupport");
                lblWebsite.Text = rsx.GetString("lbl_Website");
                lblColon.Text = rsx.GetString("lbl_ColonSign");
                lblColon1.Text = rsx.GetString("lbl_ColonSign");
                lblColon2.Text = rsx.GetString("lbl_ColonSign");
                lblColon3.Text = rsx.GetString("lbl_ColonSign");
                lblColon4.Text = rsx.GetString("lbl_ColonSign");
                lnkWebsite.Text = rsx.GetString("lnk_GallarexWebsite");
               
                // Only the Taiwan block fills a third address line. The other regions set
                // lblAddress3 to an empty string so that no placeholder text is left in that row.
                if (Common.Common.CurrentCountry == "Taiwan") 
                {
                    lblTitle.Text = rsx.GetString("btn_Taiwan");
                    lblAddress1.Text = rsx.GetString("lbl_TaiwanAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_TaiwanAddress2");
                    lblAddress3.Text = rsx.GetString("lbl_TaiwanAddress3");
                    lblPhoneNo.Text = rsx.GetString("lbl_TaiwanPhone");
                    lblFaxNo.Text = rsx.GetString("lbl_TaiwanFax");
                    lnkContactUs.Text = rsx.GetString("lnk_TaiwanContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_TaiwanTechSupport");
                }
                else if (Common.Common.CurrentCountry == "Americas")
                {
                    lblTitle.Text = rsx.GetString("btn_Americas");
                    lblAddress1.Text = rsx.GetString("lbl_AmericaAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_AmericaAddress2");
                    lblAddress3.Text = "";
                    lblPhoneNo.Text = rsx.GetString("lbl_AmericaPhone");
                    lblFaxNo.Text = rsx.GetString("lbl_AmericaFax");
                    lnkContactUs.Text = rsx.GetString("lnk_AmericaContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_AmericaTechSupport");
                }
                else if (Common.Common.CurrentCountry == "China")
                {
                    lblTitle.Text = rsx.GetString("btn_China");
                    lblAddress1.Text = rsx.GetString("lbl_ChinaAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_ChinaAddress2");
                    lblAddress3.Text = "";
                    lblPhoneNo.Text = rsx.GetString("lbl_ChinaPhone");
                    lblFaxNo.Text = rsx.GetString("lbl_ChinaFax");
                    lnkContactUs.Text = rsx.GetString("lnk_ChinaContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_ChinaTechSupport");
                }
                else if (Common.Common.CurrentCountry == "Europe")
                {
                    lblTitle.Text = rsx.GetString("btn_Europe");
                    lblAddress1.Text = rsx.GetString("lbl_EuropeAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_EuropeAddress2");
                    lblAddress3.Text = "";
                    lblPhoneNo.Text = rsx.GetString("lbl_EuropePhone");
                    lblFaxNo.Text = rsx.GetString("lbl_EuropeFax");
                    lnkContactUs.Text = rsx.GetString("lnk_EuropeContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_EuropeTechSupport");
                }
            }
            catch (Exception e)
            {
                Form fm = new Form();
                fm = new ScreenErrorMessage(e);
                fm.Show();
            }
        }

        /// <summary>
        /// This handler and btnOk_Click have the same effect: neither one sets a DialogResult
        /// before closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            btnClose.NotifyDefault(false);
            Close();
        }

        /// <summary>
        /// The hover handlers switch between two image resources to give the flat buttons a
        /// highlighted state. MouseLeave restores the image that InitializeComponent assigns.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = Resources.bt_close2;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = Resources.bt_close1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            btnOk.NotifyDefault(false);
            Close();
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            btnOk.BackgroundImage = Resources.bt_yesnoskip2;
        }

        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            btnOk.BackgroundImage = Resources.bt_yesnoskip1;
        }

        /// <summary>
        /// The address shown in the link is used as it is, prefixed with mailto:, and the shell
        /// passes it to the default mail handler. Any exception from Process.Start is caught and
        /// dropped, so the popup stays open and shows no message.
        /// </summary>
        private void lnkContactUs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "mailto:" + lnkContactUs.Text;
                Process.Start(url);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like the contact link but uses the technical-support address shown in this link.
        /// </summary>
        private void lnkTechSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = "mailto:" + lnkTechSupport.Text;
                Process.Start(url);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The URL is read again from the resource instead of from lnkWebsite.Text.
        /// SetCountryDetails sets both from the same key, so they match unless the link text is
        /// changed somewhere else. A failed launch is dropped here as well.
        /// </summary>
        private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(rsx.GetString("lnk_GallarexWebsite"));
            }
            catch
            {

            }
        }

        /// <summary>
        /// When disposing, this releases the designer component container. The base form disposes
        /// the child controls through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 500 by 250 borderless form centred on the screen. Its fuchsia BackColor
        /// equals the TransparencyKey, so pixels of that colour are not drawn, including any in the
        /// background image. All text labels sit in a transparent panel, and SetCountryDetails
        /// replaces their placeholder texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new FontDialog();
            this.btnClose = new CustButton();
            this.btnOk = new CustButton();
            this.panel1 = new Panel();
            this.lnkWebsite = new LinkLabel();
            this.lnkTechSupport = new LinkLabel();
            this.lnkContactUs = new LinkLabel();
            this.lblColon4 = new Label();
            this.lblColon3 = new Label();
            this.lblColon2 = new Label();
            this.lblWebsite = new Label();
            this.lblTechSupport = new Label();
            this.lblContactUs = new Label();
            this.lblFaxNo = new Label();
            this.lblPhoneNo = new Label();
            this.lblColon1 = new Label();
            this.lblColon = new Label();
            this.lblFax = new Label();
            this.lblPhone = new Label();
            this.lblAddress3 = new Label();
            this.lblAddress2 = new Label();
            this.lblAddress1 = new Label();
            this.lblTitle = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = Resources.bt_close1;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnClose.Location = new Point(469, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(26, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BackgroundImage = Resources.bt_yesnoskip1;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btnOk.Location = new Point(190, 196);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(119, 47);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = TextImageRelation.TextAboveImage;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.MouseLeave += new EventHandler(this.btnOk_MouseLeave);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnOk.MouseHover += new EventHandler(this.btnOk_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.lnkWebsite);
            this.panel1.Controls.Add(this.lnkTechSupport);
            this.panel1.Controls.Add(this.lnkContactUs);
            this.panel1.Controls.Add(this.lblColon4);
            this.panel1.Controls.Add(this.lblColon3);
            this.panel1.Controls.Add(this.lblColon2);
            this.panel1.Controls.Add(this.lblWebsite);
            this.panel1.Controls.Add(this.lblTechSupport);
            this.panel1.Controls.Add(this.lblContactUs);
            this.panel1.Controls.Add(this.lblFaxNo);
            this.panel1.Controls.Add(this.lblPhoneNo);
            this.panel1.Controls.Add(this.lblColon1);
            this.panel1.Controls.Add(this.lblColon);
            this.panel1.Controls.Add(this.lblFax);
            this.panel1.Controls.Add(this.lblPhone);
            this.panel1.Controls.Add(this.lblAddress3);
            this.panel1.Controls.Add(this.lblAddress2);
            this.panel1.Controls.Add(this.lblAddress1);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Location = new Point(13, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(476, 160);
            this.panel1.TabIndex = 21;
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lnkWebsite.LinkColor = Color.Red;
            this.lnkWebsite.Location = new Point(303, 133);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new Size(60, 16);
            this.lnkWebsite.TabIndex = 40;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "linkLabel3";
            this.lnkWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lnkTechSupport
            // 
            this.lnkTechSupport.AutoSize = true;
            this.lnkTechSupport.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lnkTechSupport.LinkColor = Color.Red;
            this.lnkTechSupport.Location = new Point(303, 106);
            this.lnkTechSupport.Name = "lnkTechSupport";
            this.lnkTechSupport.Size = new Size(60, 16);
            this.lnkTechSupport.TabIndex = 39;
            this.lnkTechSupport.TabStop = true;
            this.lnkTechSupport.Text = "linkLabel2";
            this.lnkTechSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTechSupport_LinkClicked);
            // 
            // lnkContactUs
            // 
            this.lnkContactUs.AutoSize = true;
            this.lnkContactUs.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lnkContactUs.LinkColor = Color.Red;
            this.lnkContactUs.Location = new Point(303, 76);
            this.lnkContactUs.Name = "lnkContactUs";
            this.lnkContactUs.Size = new Size(60, 16);
            this.lnkContactUs.TabIndex = 38;
            this.lnkContactUs.TabStop = true;
            this.lnkContactUs.Text = "linkLabel1";
            this.lnkContactUs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkContactUs_LinkClicked);
            // 
            // lblColon4
            // 
            this.lblColon4.AutoSize = true;
            this.lblColon4.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblColon4.Location = new Point(295, 132);
            this.lblColon4.Name = "lblColon4";
            this.lblColon4.Size = new Size(40, 15);
            this.lblColon4.TabIndex = 37;
            this.lblColon4.Text = "label1";
            // 
            // lblColon3
            // 
            this.lblColon3.AutoSize = true;
            this.lblColon3.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblColon3.Location = new Point(295, 106);
            this.lblColon3.Name = "lblColon3";
            this.lblColon3.Size = new Size(40, 15);
            this.lblColon3.TabIndex = 36;
            this.lblColon3.Text = "label1";
            // 
            // lblColon2
            // 
            this.lblColon2.AutoSize = true;
            this.lblColon2.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblColon2.Location = new Point(295, 76);
            this.lblColon2.Name = "lblColon2";
            this.lblColon2.Size = new Size(40, 15);
            this.lblColon2.TabIndex = 35;
            this.lblColon2.Text = "label1";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblWebsite.Location = new Point(195, 133);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new Size(40, 15);
            this.lblWebsite.TabIndex = 34;
            this.lblWebsite.Text = "label1";
            // 
            // lblTechSupport
            // 
            this.lblTechSupport.AutoSize = true;
            this.lblTechSupport.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTechSupport.Location = new Point(195, 106);
            this.lblTechSupport.Name = "lblTechSupport";
            this.lblTechSupport.Size = new Size(40, 15);
            this.lblTechSupport.TabIndex = 33;
            this.lblTechSupport.Text = "label1";
            // 
            // lblContactUs
            // 
            this.lblContactUs.AutoSize = true;
            this.lblContactUs.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblContactUs.Location = new Point(194, 76);
            this.lblContactUs.Name = "lblContactUs";
            this.lblContactUs.Size = new Size(40, 15);
            this.lblContactUs.TabIndex = 32;
            this.lblContactUs.Text = "label1";
            // 
            // lblFaxNo
            // 
            this.lblFaxNo.AutoSize = true;
            this.lblFaxNo.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblFaxNo.Location = new Point(81, 130);
            this.lblFaxNo.Name = "lblFaxNo";
            this.lblFaxNo.Size = new Size(41, 16);
            this.lblFaxNo.TabIndex = 31;
            this.lblFaxNo.Text = "label1";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblPhoneNo.Location = new Point(83, 108);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new Size(41, 16);
            this.lblPhoneNo.TabIndex = 30;
            this.lblPhoneNo.Text = "label1";
            // 
            // lblColon1
            // 
            this.lblColon1.AutoSize = true;
            this.lblColon1.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblColon1.Location = new Point(74, 130);
            this.lblColon1.Name = "lblColon1";
            this.lblColon1.Size = new Size(40, 15);
            this.lblColon1.TabIndex = 29;
            this.lblColon1.Text = "label1";
            // 
            // lblColon
            // 
            this.lblColon.AutoSize = true;
            this.lblColon.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblColon.Location = new Point(75, 108);
            this.lblColon.Name = "lblColon";
            this.lblColon.Size = new Size(40, 15);
            this.lblColon.TabIndex = 28;
            this.lblColon.Text = "label1";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblFax.Location = new Point(15, 130);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new Size(40, 15);
            this.lblFax.TabIndex = 27;
            this.lblFax.Text = "label1";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblPhone.Location = new Point(15, 108);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(40, 15);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "label1";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAddress3.Location = new Point(15, 76);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new Size(41, 16);
            this.lblAddress3.TabIndex = 25;
            this.lblAddress3.Text = "label1";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAddress2.Location = new Point(15, 56);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new Size(41, 16);
            this.lblAddress2.TabIndex = 24;
            this.lblAddress2.Text = "label1";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Font = new Font("Century Gothic", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblAddress1.Location = new Point(15, 36);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new Size(41, 16);
            this.lblAddress1.TabIndex = 23;
            this.lblAddress1.Text = "label1";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Century Gothic", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTitle.Location = new Point(15, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(40, 15);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "label1";
            // 
            // ScreenAddressPopUp
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.Fuchsia;
            this.BackgroundImage = Resources.background_popups;
            this.ClientSize = new Size(500, 250);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ScreenAddressPopUp";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gallarex Message";
            this.TransparencyKey = Color.Fuchsia;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
