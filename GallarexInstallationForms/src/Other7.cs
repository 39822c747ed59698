/*
 * Shows printer-model buttons that open brochure PDFs from a culture-specific folder under the
 * application's startup path. The constructor picks that folder into the static strPath, builds
 * the controls, turns on double buffering, then loads label and link text from the rsx resources.
 * Moving onto a button swaps its background and shows the PictureBox named "pct" plus the first
 * model in the button text, and leaving hides it again. A click hides that picture and hands the
 * PDF path to the shell, showing ScreenPDFPopUp if the start throws.
 */
#pragma warning disable 1591

namespace Gallarex.InstallationForms
{
    using System;
    using System.Text;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Gallarex.Common;
    using Gallarex.Properties;
    
    public class Other7 : BaseForm
    {
        private FontDialog fontDialog1;
        /// <summary>
        /// Static, so every instance shares it and each new form overwrites it; BtnClick appends a
        /// file name directly, so it must end with a backslash.
        /// </summary>
        private static string strPath = string.Empty;
        private Label lblBrochureInfo2;
        private LinkLabel lnklblBrochureLink;
        private CustButton btnRT200;
        private CustButton btnRT200i;
        private Label lblBrochureInfo1;
        private Label lblBrochureInfo;
        private PictureBox pctRT200i;
        private PictureBox pctRT200;
        private CustButton btnRT700i;
        private CustButton btnRT700;
        private PictureBox pctRT700;
        private PictureBox pctRT700i;
        private PictureBox pctRT700x;
        private CustButton btnRT700x;
        private PictureBox pctRT860i;
        private CustButton btnRT860i;
        private System.ComponentModel.IContainer components = null;

        public Other7()
        {
            // Culture names are upper-cased before matching, so "zh-TW" gives the zh-TW folder,
            // "de-CH" gives the en-US folder, and "fr-FR" gives "...\Download\Brochures\fr-FR\".
            if (Thread.CurrentThread.CurrentCulture.Name.ToUpper().Contains("ZH"))
                strPath = Application.StartupPath.ToString() + "\\Download\\Brochures\\zh-TW\\";
            else if (Thread.CurrentThread.CurrentCulture.Name.ToUpper().Contains("DE"))
                strPath = Application.StartupPath.ToString() + "\\Download\\Brochures\\en-US\\";
            else
                strPath = Application.StartupPath.ToString() + "\\Download\\Brochures\\" + Thread.CurrentThread.CurrentCulture.Name.Trim() + "\\";
            // The controls must exist before SetLabelName moves and relabels them.
            this.InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetLabelName();
            this.SetFormText(this);
        }

        /// <summary>
        /// Fixed winform double buffering causing showing the lag of the background image
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED so Windows paints the form and all child controls together
                // in one pass.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        private void SetLabelName()
        {
            try
            {
                // Only the exact culture "de-CH" lifts both headline labels 24 pixels.
                if (Thread.CurrentThread.CurrentCulture.Name == "de-CH")
                {
                    this.lblBrochureInfo.Top -= 24;
                    this.lblBrochureInfo1.Top -= 24;
                }
                this.lblBrochureInfo.Text = this.rsx.GetString("lbl_BrochureInfo");
                if (string.IsNullOrEmpty(this.lblBrochureInfo.Text.Trim()))
                {
                    this.lblBrochureInfo1.Left = this.lblBrochureInfo.Left;
                }                
                // Places the second headline label directly after the first: with the designer
                // values, Left 34 plus Width 89 gives 123. Because the first label is AutoSize,
                // its width follows the loaded text.
                this.lblBrochureInfo1.Left = this.lblBrochureInfo.Left + this.lblBrochureInfo.Width;
                this.lblBrochureInfo1.Text = this.rsx.GetString("lbl_BrochureInfo1");
                this.lblBrochureInfo2.Text = this.rsx.GetString("lbl_BrochureInfo2");
                this.lnklblBrochureLink.Text = this.rsx.GetString("lnk_BrochureLink");
            }
            catch (Exception ex)
            {
                // A layout or resource failure opens an error window instead of reaching the
                // caller, and the form keeps its designer text.
                Form c = new Form();
                c = new ScreenErrorMessage(ex);
                c.Show();
            }
        }      

        private void lnklblBrochureLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link opened is read again from resources, not from the label, so the
                // resource string and the shell start must stay in step.
                System.Diagnostics.Process.Start(this.rsx.GetString("lnk_BrochureLink"));
            }
            catch (Exception ex)
            {
                Form c = new Form();
                c = new ScreenErrorMessage(ex);
                c.Show();
            }
        }
        /// <summary>
        /// Set printer image
        /// </summary>
        public void SetPrinterImg(PictureBox PictureName, bool flag)
        {
            // Hides or shows the given picture and nothing else.
            PictureName.Visible = flag;
        }
       
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt_printer_model_rollover;
            // A text like "RT200i/RT230i" is cut to "RT200i", which maps to the control name
            // "pctRT200i".
            string strLabel = ((Button)sender).Text;
            if (strLabel.Contains("/"))
            {
                string[] arry = strLabel.Split('/');
                strLabel = arry[0];
            }
            string[] labeltemp;
            // Cutting at 'n' keeps the whole text when the model contains no 'n', so a button text
            // with that letter would give a shorter key.
            labeltemp = strLabel.Split('n');
            // Only top-level controls of this form are searched, and a name with no matching
            // PictureBox does nothing.
            foreach (Control c in this.Controls)
            {
                if (c is PictureBox)
                {
                    if (c.Name == "pct" + labeltemp[0])
                    {
                        c.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors btn_MouseEnter with the normal background and hides the matching picture, so
        /// both handlers must derive the same name.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Resources.bt_printer_model;
            string strLabel = ((Button)sender).Text;
            if (strLabel.Contains("/"))
            {
                string[] arry = strLabel.Split('/');
                strLabel = arry[0];
            }
            string[] labeltemp;
            labeltemp = strLabel.Split('n');
            foreach (Control c in this.Controls)
            {
                if (c is PictureBox)
                {
                    if (c.Name == "pct" + labeltemp[0])
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the hover picture first, because the click can pull focus away before a MouseLeave
        /// arrives.
        /// </summary>
        private void BtnClick(PictureBox mPictureBox, string mFileName)
        {
            try
            {
                this.SetPrinterImg(mPictureBox, false);
                // The path is the culture folder plus the file name, for example
                // "...\Brochures\fr-FR\RT700_brochure.pdf".
                System.Diagnostics.Process.Start(strPath + mFileName);
            }
            catch
            {
                // Any exception from the shell start, such as a missing file, shows this window
                // instead of an error.
                Form c = new Form();
                c = new ScreenPDFPopUp();
                c.Show();
            }
        }

        /// <summary>
        /// Each click handler pairs its model picture with a fixed PDF name in the culture folder.
        /// </summary>
        private void btnRT200_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT200, "RT200_brochure.pdf");
        }

        private void btnRT200i_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT200i, "RT200i_brochure.pdf");
        }

        private void btnRT700_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT700,"RT700_brochure.pdf");
        }

        private void btnRT700i_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT700i, "RT700i_brochure.pdf");
        }

        private void btnRT700x_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT700x, "RT700x_brochure.pdf");
        }

        private void btnRT860i_Click(object sender, EventArgs e)
        {
            this.BtnClick(this.pctRT860i, "RT860i_brochure.pdf");
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer container, and the base class is always
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Form and background share Fuchsia, which is also the TransparencyKey, so the form
        /// background is drawn see-through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other7));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblBrochureInfo2 = new System.Windows.Forms.Label();
            this.lnklblBrochureLink = new System.Windows.Forms.LinkLabel();
            this.btnRT200 = new Gallarex.Common.CustButton();
            this.btnRT200i = new Gallarex.Common.CustButton();
            this.lblBrochureInfo1 = new System.Windows.Forms.Label();
            this.lblBrochureInfo = new System.Windows.Forms.Label();
            this.pctRT200i = new System.Windows.Forms.PictureBox();
            this.pctRT200 = new System.Windows.Forms.PictureBox();
            this.btnRT700i = new Gallarex.Common.CustButton();
            this.btnRT700 = new Gallarex.Common.CustButton();
            this.pctRT700 = new System.Windows.Forms.PictureBox();
            this.pctRT700i = new System.Windows.Forms.PictureBox();
            this.pctRT700x = new System.Windows.Forms.PictureBox();
            this.btnRT700x = new Gallarex.Common.CustButton();
            this.pctRT860i = new System.Windows.Forms.PictureBox();
            this.btnRT860i = new Gallarex.Common.CustButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT200i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT860i)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBrochureInfo2
            // 
            this.lblBrochureInfo2.AutoSize = true;
            this.lblBrochureInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblBrochureInfo2.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBrochureInfo2.ForeColor = System.Drawing.Color.Black;
            this.lblBrochureInfo2.Location = new System.Drawing.Point(27, 266);
            this.lblBrochureInfo2.Name = "lblBrochureInfo2";
            this.lblBrochureInfo2.Size = new System.Drawing.Size(294, 16);
            this.lblBrochureInfo2.TabIndex = 0;
            this.lblBrochureInfo2.Text = "For most current brochures, please visit our website @ ";
            // 
            // lnklblBrochureLink
            // 
            this.lnklblBrochureLink.AutoSize = true;
            this.lnklblBrochureLink.BackColor = System.Drawing.Color.Transparent;
            this.lnklblBrochureLink.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnklblBrochureLink.LinkColor = System.Drawing.Color.Red;
            this.lnklblBrochureLink.Location = new System.Drawing.Point(26, 281);
            this.lnklblBrochureLink.Name = "lnklblBrochureLink";
            this.lnklblBrochureLink.Size = new System.Drawing.Size(321, 16);
            this.lnklblBrochureLink.TabIndex = 1;
            this.lnklblBrochureLink.TabStop = true;
            this.lnklblBrochureLink.Text = "http://www.printer-vendor.example/global/download/downloads";
            this.lnklblBrochureLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblBrochureLink_LinkClicked);
            // 
            // btnRT200
            // 
            this.btnRT200.BackColor = System.Drawing.Color.Transparent;
            this.btnRT200.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT200.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT200.FlatAppearance.BorderSize = 0;
            this.btnRT200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT200.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT200.Location = new System.Drawing.Point(127, 309);
            this.btnRT200.Name = "btnRT200";
            this.btnRT200.Size = new System.Drawing.Size(179, 47);
            this.btnRT200.TabIndex = 13;
            this.btnRT200.Text = "RT200/RT230";
            this.btnRT200.UseVisualStyleBackColor = false;
            this.btnRT200.Visible = false;
            this.btnRT200.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT200.Click += new System.EventHandler(this.btnRT200_Click);
            this.btnRT200.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btnRT200i
            // 
            this.btnRT200i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT200i.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT200i.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT200i.FlatAppearance.BorderSize = 0;
            this.btnRT200i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT200i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT200i.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT200i.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT200i.Location = new System.Drawing.Point(96, 309);
            this.btnRT200i.Name = "btnRT200i";
            this.btnRT200i.Size = new System.Drawing.Size(179, 47);
            this.btnRT200i.TabIndex = 18;
            this.btnRT200i.Text = "RT200i/RT230i";
            this.btnRT200i.UseVisualStyleBackColor = false;
            this.btnRT200i.Visible = false;
            this.btnRT200i.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT200i.Click += new System.EventHandler(this.btnRT200i_Click);
            this.btnRT200i.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // lblBrochureInfo1
            // 
            this.lblBrochureInfo1.AutoSize = true;
            this.lblBrochureInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblBrochureInfo1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBrochureInfo1.ForeColor = System.Drawing.Color.Black;
            this.lblBrochureInfo1.Location = new System.Drawing.Point(123, 25);
            this.lblBrochureInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.lblBrochureInfo1.Name = "lblBrochureInfo1";
            this.lblBrochureInfo1.Size = new System.Drawing.Size(381, 24);
            this.lblBrochureInfo1.TabIndex = 45;
            this.lblBrochureInfo1.Text = "your printer to download brochures. ";
            // 
            // lblBrochureInfo
            // 
            this.lblBrochureInfo.AutoSize = true;
            this.lblBrochureInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblBrochureInfo.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblBrochureInfo.ForeColor = System.Drawing.Color.Black;
            this.lblBrochureInfo.Location = new System.Drawing.Point(34, 25);
            this.lblBrochureInfo.Name = "lblBrochureInfo";
            this.lblBrochureInfo.Size = new System.Drawing.Size(89, 25);
            this.lblBrochureInfo.TabIndex = 44;
            this.lblBrochureInfo.Text = "Choose";
            // 
            // pctRT200i
            // 
            this.pctRT200i.BackColor = System.Drawing.Color.Transparent;
            this.pctRT200i.Image = Gallarex.Properties.Resources.pop_rt200i_upper;
            this.pctRT200i.Location = new System.Drawing.Point(368, 222);
            this.pctRT200i.Name = "pctRT200i";
            this.pctRT200i.Size = new System.Drawing.Size(136, 123);
            this.pctRT200i.TabIndex = 57;
            this.pctRT200i.TabStop = false;
            this.pctRT200i.Visible = false;
            // 
            // pctRT200
            // 
            this.pctRT200.BackColor = System.Drawing.Color.Transparent;
            this.pctRT200.Image = Gallarex.Properties.Resources.pop_rt200_upper;
            this.pctRT200.Location = new System.Drawing.Point(393, 222);
            this.pctRT200.Name = "pctRT200";
            this.pctRT200.Size = new System.Drawing.Size(136, 123);
            this.pctRT200.TabIndex = 53;
            this.pctRT200.TabStop = false;
            this.pctRT200.Visible = false;
            // 
            // btnRT700i
            // 
            this.btnRT700i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700i.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT700i.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT700i.FlatAppearance.BorderSize = 0;
            this.btnRT700i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT700i.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT700i.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT700i.Location = new System.Drawing.Point(127, 311);
            this.btnRT700i.Name = "btnRT700i";
            this.btnRT700i.Size = new System.Drawing.Size(179, 47);
            this.btnRT700i.TabIndex = 61;
            this.btnRT700i.Text = "RT700i/RT730i";
            this.btnRT700i.UseVisualStyleBackColor = false;
            this.btnRT700i.Visible = false;
            this.btnRT700i.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT700i.Click += new System.EventHandler(this.btnRT700i_Click);
            this.btnRT700i.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // btnRT700
            // 
            this.btnRT700.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT700.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT700.FlatAppearance.BorderSize = 0;
            this.btnRT700.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT700.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT700.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT700.Location = new System.Drawing.Point(142, 311);
            this.btnRT700.Name = "btnRT700";
            this.btnRT700.Size = new System.Drawing.Size(179, 47);
            this.btnRT700.TabIndex = 60;
            this.btnRT700.Text = "RT700/RT730";
            this.btnRT700.UseVisualStyleBackColor = false;
            this.btnRT700.Visible = false;
            this.btnRT700.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT700.Click += new System.EventHandler(this.btnRT700_Click);
            this.btnRT700.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // pctRT700
            // 
            this.pctRT700.BackColor = System.Drawing.Color.Transparent;
            this.pctRT700.Image = Gallarex.Properties.Resources.pop_rt700_upper;
            this.pctRT700.Location = new System.Drawing.Point(393, 235);
            this.pctRT700.Name = "pctRT700";
            this.pctRT700.Size = new System.Drawing.Size(136, 123);
            this.pctRT700.TabIndex = 62;
            this.pctRT700.TabStop = false;
            this.pctRT700.Visible = false;
            // 
            // pctRT700i
            // 
            this.pctRT700i.BackColor = System.Drawing.Color.Transparent;
            this.pctRT700i.Image = ((System.Drawing.Image)(resources.GetObject("pctRT700i.Image")));
            this.pctRT700i.Location = new System.Drawing.Point(368, 233);
            this.pctRT700i.Name = "pctRT700i";
            this.pctRT700i.Size = new System.Drawing.Size(136, 123);
            this.pctRT700i.TabIndex = 63;
            this.pctRT700i.TabStop = false;
            this.pctRT700i.Visible = false;
            // 
            // pctRT700x
            // 
            this.pctRT700x.BackColor = System.Drawing.Color.Transparent;
            this.pctRT700x.Image = ((System.Drawing.Image)(resources.GetObject("pctRT700x.Image")));
            this.pctRT700x.Location = new System.Drawing.Point(384, 204);
            this.pctRT700x.Name = "pctRT700x";
            this.pctRT700x.Size = new System.Drawing.Size(136, 123);
            this.pctRT700x.TabIndex = 65;
            this.pctRT700x.TabStop = false;
            this.pctRT700x.Visible = false;
            // 
            // btnRT700x
            // 
            this.btnRT700x.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700x.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT700x.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT700x.FlatAppearance.BorderSize = 0;
            this.btnRT700x.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700x.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT700x.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT700x.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT700x.Location = new System.Drawing.Point(127, 311);
            this.btnRT700x.Name = "btnRT700x";
            this.btnRT700x.Size = new System.Drawing.Size(179, 47);
            this.btnRT700x.TabIndex = 64;
            this.btnRT700x.Text = "RT700x/RT730x";
            this.btnRT700x.UseVisualStyleBackColor = false;
            this.btnRT700x.Visible = false;
            this.btnRT700x.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT700x.Click += new System.EventHandler(this.btnRT700x_Click);
            this.btnRT700x.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // pctRT860i
            // 
            this.pctRT860i.BackColor = System.Drawing.Color.Transparent;
            this.pctRT860i.Image = Gallarex.Properties.Resources.pop_rt860i_upper;
            this.pctRT860i.Location = new System.Drawing.Point(72, 107);
            this.pctRT860i.Name = "pctRT860i";
            this.pctRT860i.Size = new System.Drawing.Size(136, 123);
            this.pctRT860i.TabIndex = 67;
            this.pctRT860i.TabStop = false;
            this.pctRT860i.Visible = false;
            // 
            // btnRT860i
            // 
            this.btnRT860i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT860i.BackgroundImage = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
            this.btnRT860i.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRT860i.FlatAppearance.BorderSize = 0;
            this.btnRT860i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT860i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRT860i.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRT860i.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRT860i.Location = new System.Drawing.Point(32, 64);
            this.btnRT860i.Name = "btnRT860i";
            this.btnRT860i.Size = new System.Drawing.Size(179, 47);
            this.btnRT860i.TabIndex = 66;
            this.btnRT860i.Text = "RT860i";
            this.btnRT860i.UseVisualStyleBackColor = false;
            this.btnRT860i.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRT860i.Click += new System.EventHandler(this.btnRT860i_Click);
            this.btnRT860i.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            // 
            // Other7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.pctRT700);
            this.Controls.Add(this.pctRT860i);
            this.Controls.Add(this.btnRT860i);
            this.Controls.Add(this.pctRT200i);
            this.Controls.Add(this.pctRT700x);
            this.Controls.Add(this.btnRT700x);
            this.Controls.Add(this.pctRT200);
            this.Controls.Add(this.pctRT700i);
            this.Controls.Add(this.btnRT700i);
            this.Controls.Add(this.btnRT700);
            this.Controls.Add(this.lblBrochureInfo1);
            this.Controls.Add(this.lnklblBrochureLink);
            this.Controls.Add(this.lblBrochureInfo2);
            this.Controls.Add(this.btnRT200i);
            this.Controls.Add(this.btnRT200);
            this.Controls.Add(this.lblBrochureInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other7";
            this.Text = "Other7";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pctRT200i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT700x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctRT860i)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
#pragma warning restore 1591
