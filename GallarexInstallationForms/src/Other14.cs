/*
 * Shows a borderless screen of printer-model buttons that link to printhead-cleaning manuals.
 * Hovering a button swaps its image to a rollover image and shows that model's picture, and
 * leaving swaps it back and hides the picture. Clicking opens a PDF from a culture-specific folder
 * under the startup path, or shows ScreenPDFPopUp if starting it throws. SetPrinterImg is the
 * shared step: it hides seven pictures and then sets only the requested one. Label and button
 * texts come from rsx resource keys at construction.
 */
#region Using

using System;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Each model button is wired in InitializeComponent to three handlers here: MouseEnter,
    /// MouseLeave and Click.
    /// </summary>
    public class Other14 : Gallarex.Common.BaseForm
    {
        #region Controls

        private System.Windows.Forms.FontDialog fontDialog1;
        /// <summary>
        /// All eight buttons are 179 by 47 and use the same transparent flat style. btnHD90 starts
        /// with Visible set to false, so its handlers run only if other code shows it.
        /// </summary>
        private Gallarex.Common.CustButton btnEZ6200;
        private Gallarex.Common.CustButton btnEZ2200;
        private Gallarex.Common.CustButton btnEZ1105;
        private Gallarex.Common.CustButton btnEZPi1200;
        private Gallarex.Common.CustButton btnEZ1100;
        private Gallarex.Common.CustButton btnHD90;
        private Gallarex.Common.CustButton btnEZDT4;
        private Gallarex.Common.CustButton btnEZDT2;
        private System.Windows.Forms.Label lblSPPrintheadCleanTitle2;
        private System.Windows.Forms.Label lblSPPrintheadCleanTitle1;
        private System.Windows.Forms.Label lblSPPrintheadCleanTitle;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lbltitle2;
        private System.Windows.Forms.Label lbltitle3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// Popup pictures are 136 by 123 and all start hidden. They overlap one another, so showing
        /// more than one at a time would stack them; SetPrinterImg prevents this for the seven it
        /// names.
        /// </summary>
        private System.Windows.Forms.PictureBox pctEZDT4;
        private System.Windows.Forms.PictureBox pctHD90;
        private System.Windows.Forms.PictureBox pctEZDT2;
        private System.Windows.Forms.PictureBox pctEZ1100;
        private System.Windows.Forms.PictureBox pctEZpi1200;
        private System.Windows.Forms.PictureBox pctEZ1105;
        private System.Windows.Forms.PictureBox pctEZ6200;
        private System.Windows.Forms.PictureBox pctEZpi2200;
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor of Class

        /// <summary>
        /// InitializeComponent must run first, because SetLabelName and the line setting pctEZ1100
        /// visible both use controls it creates.
        /// </summary>
        public Other14()
        {
            InitializeComponent();

            // These styles, together with WS_EX_COMPOSITED in CreateParams, buffer painting to cut
            // flicker when images swap over transparent controls.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName();
            // The EZ1100 picture is shown when the form opens. It stays visible until the first
            // hover or click calls SetPrinterImg, which hides it.
            pctEZ1100.Visible = true;
            this.SetFormText(this);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child windows bottom to top
        /// with double buffering. This matters here because pictures overlap buttons and labels.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose (disposing true); the base form
        /// is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region SetRelateTo Text Method

        /// <summary>
        /// If any resource lookup throws, the remaining assignments are skipped and those controls
        /// keep their designer text. The error form then shows the exception.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblSPPrintheadCleanTitle.Text = rsx.GetString("lbl_SPPrintheadCleanTitle");
                lblSPPrintheadCleanTitle1.Text = rsx.GetString("lbl_SPPrintheadCleanTitle1");
                lblSPPrintheadCleanTitle2.Text = rsx.GetString("lbl_SPPrintheadCleanTitle2");

                lblTitle1.Text = rsx.GetString("lbl_SPPrintheadCleanTitle3");
                // The labels use AutoSize, so lblTitle1's width already reflects its new text.
                // With the designer values, lbltitle2.Left becomes 0 + 77 = 77.
                lbltitle2.Left = lblTitle1.Left + lblTitle1.Width;
                // Uses lbltitle2's width before its text is replaced on the next line. With the
                // designer values this gives 77 + 73 = 150.
                lblSPPrintheadCleanTitle.Left = lbltitle2.Left + lbltitle2.Width;
                lbltitle2.Text = rsx.GetString("lbl_SPPrintheadCleanTitle4");
                lbltitle3.Text = rsx.GetString("lbl_SPPrintheadCleanTitle5");
                btnEZ1100.Text = rsx.GetString("btn_EZ1100");
                btnEZ1105.Text = rsx.GetString("btn_EZ1105");
                btnEZ2200.Text = rsx.GetString("btn_EZ2200");
                btnEZ6200.Text = rsx.GetString("btn_EZ6200");
                btnEZDT2.Text = rsx.GetString("btn_EZDT2");
                btnEZDT4.Text = rsx.GetString("btn_EZDT4");
                btnEZPi1200.Text = rsx.GetString("btn_EZPi1200");
                btnHD90.Text = rsx.GetString("btn_HD90");
            }
            catch (Exception ex)
            {
                // The plain Form is replaced at once by ScreenErrorMessage. The error form is
                // shown non-modally, so the constructor continues afterwards.
                Form frmError = new Form();
                frmError = new ScreenErrorMessage(ex);
                frmError.Show();
            }

        }

        #endregion

        #region Event

        /// <summary>
        /// Static, so it is built once when the class is first used, from the thread culture at
        /// that moment. For culture "en-US" it becomes StartupPath\Download\SpareParts-THP\en-US\.
        /// A later culture change does not update it.
        /// </summary>
        static string strPath = Application.StartupPath.ToString() + @"\Download\SpareParts-THP\" + Thread.CurrentThread.CurrentCulture.Name.Trim() + @"\";

        /// <summary>
        /// Hover-in pairs the rollover image with the EZDT2 picture. The matching MouseLeave
        /// handler restores the image and hides every picture.
        /// </summary>
        private void btnEZDT2_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZDT2.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZDT2, true);
        }

        private void btnEZDT2_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZDT2.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZDT2, false);
        }

        /// <summary>
        /// Hides the popup before launching the viewer. Process.Start opens the PDF with its
        /// associated program. Any exception (missing file, no handler) shows ScreenPDFPopUp.
        /// btnEZDT2 is the only button with DialogResult.OK, so a click also sets the form's
        /// DialogResult, which closes the form if it was opened with ShowDialog.
        /// </summary>
        private void btnEZDT2_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SetPrinterImg(pctEZDT2, false);
                btnEZDT2.NotifyDefault(false);
                System.Diagnostics.Process.Start(strPath + "EZDT series_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        /// <summary>
        /// EZDT4 opens the same manual as EZDT2; only the picture it hides differs.
        /// </summary>
        private void btnEZDT4_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnEZDT4.NotifyDefault(false);
                SetPrinterImg(pctEZDT4, false);
                System.Diagnostics.Process.Start(strPath + "EZDT series_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        /// <summary>
        /// Unlike the other click handlers, this one does not call SetPrinterImg. HD90 shares the
        /// desktop-series manual with EZ1100 and EZPi1200.
        /// </summary>
        private void btnHD90_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnHD90.NotifyDefault(false);
                System.Diagnostics.Process.Start(strPath + "EZ Desktop series_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        private void btnEZ1100_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnEZ1100.NotifyDefault(false);
                SetPrinterImg(pctEZ1100, false);
                System.Diagnostics.Process.Start(strPath + "EZ Desktop series_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        private void btnEZPi1200_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnEZPi1200.NotifyDefault(false);
                SetPrinterImg(pctEZpi1200, false);
                System.Diagnostics.Process.Start(strPath + "EZ Desktop series_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        /// <summary>
        /// EZ1105 is the only button with its own manual file; every other manual is shared by at
        /// least two buttons.
        /// </summary>
        private void btnEZ1105_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnEZ1105.NotifyDefault(false);
                SetPrinterImg(pctEZ1105, false);
                System.Diagnostics.Process.Start(strPath + "EZ1105 & 1305_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        /// <summary>
        /// The EZ2200 button drives the pctEZpi2200 picture. EZ6200 opens the same industrial
        /// manual.
        /// </summary>
        private void btnEZ2200_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                btnEZ2200.NotifyDefault(false);
                SetPrinterImg(pctEZpi2200, false);
                System.Diagnostics.Process.Start(strPath + "EZ Industrial_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        private void btnEZ6200_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SetPrinterImg(pctEZ6200, false);
                btnEZ6200.NotifyDefault(false);
                System.Diagnostics.Process.Start(strPath + "EZ Industrial_Clean TPH manual.pdf");
            }
            catch
            {
                Form frmError = new Form();
                frmError = new ScreenPDFPopUp();
                frmError.Show();
            }
        }

        private void btnEZDT4_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZDT4.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZDT4, false);
        }

        private void btnEZDT4_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZDT4.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZDT4, true);
        }

        /// <summary>
        /// The HD90 hover handlers swap only the button image. pctHD90 is never made visible by
        /// this form's code.
        /// </summary>
        private void btnHD90_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnHD90.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        private void btnHD90_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnHD90.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        private void btnEZ1100_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZ1100.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZ1100, true);
        }

        private void btnEZ1100_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZ1100.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZ1100, false);
        }

        private void btnEZPi1200_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZPi1200.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZpi1200, false);
        }

        private void btnEZPi1200_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZPi1200.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZpi1200, true);
        }

        private void btnEZ1105_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZ1105.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZ1105, true);
        }

        private void btnEZ1105_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZ1105.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZ1105, false);
        }

        /// <summary>
        /// Uses pctEZpi2200, matching the EZ2200 click and MouseEnter handlers.
        /// </summary>
        private void btnEZ2200_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZ2200.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZpi2200, false);
        }

        private void btnEZ2200_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZ2200.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZpi2200, true);
        }

        private void btnEZ6200_MouseEnter(System.Object sender, System.EventArgs e)
        {
            btnEZ6200.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
            SetPrinterImg(pctEZ6200, true);
        }

        private void btnEZ6200_MouseLeave(System.Object sender, System.EventArgs e)
        {
            btnEZ6200.Image = Gallarex.Properties.Resources.bt_printer_model;
            SetPrinterImg(pctEZ6200, false);
        }
        #endregion

        #region SetPrinterImg Method
        /// <summary>
        /// Hides every popup except pctHD90, then sets the given one to flag. Passing false
        /// therefore leaves all seven hidden. For example, hovering EZ1105 hides the other six
        /// pictures and shows pctEZ1105; leaving it hides pctEZ1105 again. A null PictureName
        /// throws only after the others have been hidden.
        /// </summary>
        public void SetPrinterImg(PictureBox PictureName, bool flag)
        {
            this.pctEZDT2.Visible = false;
            this.pctEZDT4.Visible = false;
            this.pctEZ1105.Visible = false;
            this.pctEZ1100.Visible = false;
            this.pctEZpi1200.Visible = false;
            this.pctEZpi2200.Visible = false;
            this.pctEZ6200.Visible = false;

            PictureName.Visible = flag;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout, loads the button images from the form's resources and wires every
        /// button event. SuspendLayout and BeginInit calls are paired with ResumeLayout and EndInit
        /// at the end. The fuchsia BackColor equals TransparencyKey, so the form's background is
        /// see-through, and it has no border.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other14));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnEZ6200 = new Gallarex.Common.CustButton();
            this.btnEZ2200 = new Gallarex.Common.CustButton();
            this.btnEZ1105 = new Gallarex.Common.CustButton();
            this.btnEZPi1200 = new Gallarex.Common.CustButton();
            this.btnEZ1100 = new Gallarex.Common.CustButton();
            this.btnHD90 = new Gallarex.Common.CustButton();
            this.btnEZDT4 = new Gallarex.Common.CustButton();
            this.btnEZDT2 = new Gallarex.Common.CustButton();
            this.lblSPPrintheadCleanTitle2 = new System.Windows.Forms.Label();
            this.lblSPPrintheadCleanTitle1 = new System.Windows.Forms.Label();
            this.lblSPPrintheadCleanTitle = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.lbltitle2 = new System.Windows.Forms.Label();
            this.lbltitle3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pctEZDT4 = new System.Windows.Forms.PictureBox();
            this.pctHD90 = new System.Windows.Forms.PictureBox();
            this.pctEZDT2 = new System.Windows.Forms.PictureBox();
            this.pctEZ1100 = new System.Windows.Forms.PictureBox();
            this.pctEZpi1200 = new System.Windows.Forms.PictureBox();
            this.pctEZ1105 = new System.Windows.Forms.PictureBox();
            this.pctEZ6200 = new System.Windows.Forms.PictureBox();
            this.pctEZpi2200 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZDT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctHD90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ1100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZpi1200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ1105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ6200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZpi2200)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEZ6200
            // 
            this.btnEZ6200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatAppearance.BorderSize = 0;
            this.btnEZ6200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ6200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ6200.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZ6200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ6200.Image")));
            this.btnEZ6200.Location = new System.Drawing.Point(433, 137);
            this.btnEZ6200.Name = "btnEZ6200";
            this.btnEZ6200.Size = new System.Drawing.Size(179, 47);
            this.btnEZ6200.TabIndex = 65;
            this.btnEZ6200.Text = "EZ6200/6300";
            this.btnEZ6200.UseVisualStyleBackColor = false;
            this.btnEZ6200.MouseLeave += new System.EventHandler(this.btnEZ6200_MouseLeave);
            this.btnEZ6200.Click += new System.EventHandler(this.btnEZ6200_Click);
            this.btnEZ6200.MouseEnter += new System.EventHandler(this.btnEZ6200_MouseEnter);
            // 
            // btnEZ2200
            // 
            this.btnEZ2200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatAppearance.BorderSize = 0;
            this.btnEZ2200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ2200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ2200.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZ2200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ2200.Image")));
            this.btnEZ2200.Location = new System.Drawing.Point(433, 74);
            this.btnEZ2200.Name = "btnEZ2200";
            this.btnEZ2200.Size = new System.Drawing.Size(179, 47);
            this.btnEZ2200.TabIndex = 64;
            this.btnEZ2200.Text = "EZ2200/2300";
            this.btnEZ2200.UseVisualStyleBackColor = false;
            this.btnEZ2200.MouseLeave += new System.EventHandler(this.btnEZ2200_MouseLeave);
            this.btnEZ2200.Click += new System.EventHandler(this.btnEZ2200_Click);
            this.btnEZ2200.MouseEnter += new System.EventHandler(this.btnEZ2200_MouseEnter);
            // 
            // btnEZ1105
            // 
            this.btnEZ1105.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatAppearance.BorderSize = 0;
            this.btnEZ1105.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1105.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ1105.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZ1105.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ1105.Image")));
            this.btnEZ1105.Location = new System.Drawing.Point(234, 74);
            this.btnEZ1105.Name = "btnEZ1105";
            this.btnEZ1105.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1105.TabIndex = 63;
            this.btnEZ1105.Text = "EZ1105/1305";
            this.btnEZ1105.UseVisualStyleBackColor = false;
            this.btnEZ1105.MouseLeave += new System.EventHandler(this.btnEZ1105_MouseLeave);
            this.btnEZ1105.Click += new System.EventHandler(this.btnEZ1105_Click);
            this.btnEZ1105.MouseEnter += new System.EventHandler(this.btnEZ1105_MouseEnter);
            // 
            // btnEZPi1200
            // 
            this.btnEZPi1200.BackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatAppearance.BorderSize = 0;
            this.btnEZPi1200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZPi1200.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZPi1200.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZPi1200.Image = ((System.Drawing.Image)(resources.GetObject("btnEZPi1200.Image")));
            this.btnEZPi1200.Location = new System.Drawing.Point(234, 201);
            this.btnEZPi1200.Name = "btnEZPi1200";
            this.btnEZPi1200.Size = new System.Drawing.Size(179, 47);
            this.btnEZPi1200.TabIndex = 62;
            this.btnEZPi1200.Text = "EZPi1200/1300";
            this.btnEZPi1200.UseVisualStyleBackColor = false;
            this.btnEZPi1200.MouseLeave += new System.EventHandler(this.btnEZPi1200_MouseLeave);
            this.btnEZPi1200.Click += new System.EventHandler(this.btnEZPi1200_Click);
            this.btnEZPi1200.MouseEnter += new System.EventHandler(this.btnEZPi1200_MouseEnter);
            // 
            // btnEZ1100
            // 
            this.btnEZ1100.BackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatAppearance.BorderSize = 0;
            this.btnEZ1100.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZ1100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZ1100.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZ1100.Image = ((System.Drawing.Image)(resources.GetObject("btnEZ1100.Image")));
            this.btnEZ1100.Location = new System.Drawing.Point(234, 137);
            this.btnEZ1100.Name = "btnEZ1100";
            this.btnEZ1100.Size = new System.Drawing.Size(179, 47);
            this.btnEZ1100.TabIndex = 61;
            this.btnEZ1100.Text = "EZ1100";
            this.btnEZ1100.UseVisualStyleBackColor = false;
            this.btnEZ1100.MouseLeave += new System.EventHandler(this.btnEZ1100_MouseLeave);
            this.btnEZ1100.Click += new System.EventHandler(this.btnEZ1100_Click);
            this.btnEZ1100.MouseEnter += new System.EventHandler(this.btnEZ1100_MouseEnter);
            // 
            // btnHD90
            // 
            this.btnHD90.BackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatAppearance.BorderSize = 0;
            this.btnHD90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHD90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHD90.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHD90.Image = ((System.Drawing.Image)(resources.GetObject("btnHD90.Image")));
            this.btnHD90.Location = new System.Drawing.Point(32, 201);
            this.btnHD90.Name = "btnHD90";
            this.btnHD90.Size = new System.Drawing.Size(179, 47);
            this.btnHD90.TabIndex = 60;
            this.btnHD90.Text = "HD90";
            this.btnHD90.UseVisualStyleBackColor = false;
            this.btnHD90.Visible = false;
            this.btnHD90.MouseLeave += new System.EventHandler(this.btnHD90_MouseLeave);
            this.btnHD90.Click += new System.EventHandler(this.btnHD90_Click);
            this.btnHD90.MouseEnter += new System.EventHandler(this.btnHD90_MouseEnter);
            // 
            // btnEZDT4
            // 
            this.btnEZDT4.BackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatAppearance.BorderSize = 0;
            this.btnEZDT4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZDT4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEZDT4.Image = ((System.Drawing.Image)(resources.GetObject("btnEZDT4.Image")));
            this.btnEZDT4.Location = new System.Drawing.Point(32, 137);
            this.btnEZDT4.Name = "btnEZDT4";
            this.btnEZDT4.Size = new System.Drawing.Size(179, 47);
            this.btnEZDT4.TabIndex = 59;
            this.btnEZDT4.Text = "EZDT4";
            this.btnEZDT4.UseVisualStyleBackColor = false;
            this.btnEZDT4.MouseLeave += new System.EventHandler(this.btnEZDT4_MouseLeave);
            this.btnEZDT4.Click += new System.EventHandler(this.btnEZDT4_Click);
            this.btnEZDT4.MouseEnter += new System.EventHandler(this.btnEZDT4_MouseEnter);
            // 
            // btnEZDT2
            // 
            this.btnEZDT2.AllowDrop = true;
            this.btnEZDT2.BackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEZDT2.FlatAppearance.BorderSize = 0;
            this.btnEZDT2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEZDT2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEZDT2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEZDT2.Image = ((System.Drawing.Image)(resources.GetObject("btnEZDT2.Image")));
            this.btnEZDT2.Location = new System.Drawing.Point(32, 74);
            this.btnEZDT2.Name = "btnEZDT2";
            this.btnEZDT2.Size = new System.Drawing.Size(179, 47);
            this.btnEZDT2.TabIndex = 58;
            this.btnEZDT2.Text = "EZDT2";
            this.btnEZDT2.UseVisualStyleBackColor = false;
            this.btnEZDT2.MouseLeave += new System.EventHandler(this.btnEZDT2_MouseLeave);
            this.btnEZDT2.Click += new System.EventHandler(this.btnEZDT2_Click);
            this.btnEZDT2.MouseEnter += new System.EventHandler(this.btnEZDT2_MouseEnter);
            // 
            // lblSPPrintheadCleanTitle2
            // 
            this.lblSPPrintheadCleanTitle2.AutoSize = true;
            this.lblSPPrintheadCleanTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadCleanTitle2.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSPPrintheadCleanTitle2.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadCleanTitle2.Location = new System.Drawing.Point(164, 25);
            this.lblSPPrintheadCleanTitle2.Margin = new System.Windows.Forms.Padding(0);
            this.lblSPPrintheadCleanTitle2.Name = "lblSPPrintheadCleanTitle2";
            this.lblSPPrintheadCleanTitle2.Size = new System.Drawing.Size(113, 24);
            this.lblSPPrintheadCleanTitle2.TabIndex = 69;
            this.lblSPPrintheadCleanTitle2.Text = "printhead.";
            // 
            // lblSPPrintheadCleanTitle1
            // 
            this.lblSPPrintheadCleanTitle1.AutoSize = true;
            this.lblSPPrintheadCleanTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadCleanTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSPPrintheadCleanTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadCleanTitle1.Location = new System.Drawing.Point(95, 25);
            this.lblSPPrintheadCleanTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSPPrintheadCleanTitle1.Name = "lblSPPrintheadCleanTitle1";
            this.lblSPPrintheadCleanTitle1.Size = new System.Drawing.Size(69, 25);
            this.lblSPPrintheadCleanTitle1.TabIndex = 68;
            this.lblSPPrintheadCleanTitle1.Text = "clean";
            // 
            // lblSPPrintheadCleanTitle
            // 
            this.lblSPPrintheadCleanTitle.AutoSize = true;
            this.lblSPPrintheadCleanTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSPPrintheadCleanTitle.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSPPrintheadCleanTitle.ForeColor = System.Drawing.Color.Black;
            this.lblSPPrintheadCleanTitle.Location = new System.Drawing.Point(150, 0);
            this.lblSPPrintheadCleanTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblSPPrintheadCleanTitle.Name = "lblSPPrintheadCleanTitle";
            this.lblSPPrintheadCleanTitle.Size = new System.Drawing.Size(380, 24);
            this.lblSPPrintheadCleanTitle.TabIndex = 70;
            this.lblSPPrintheadCleanTitle.Text = "your printer model to learn how and";
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblTitle1.Location = new System.Drawing.Point(0, 0);
            this.lblTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(77, 24);
            this.lblTitle1.TabIndex = 84;
            this.lblTitle1.Text = "Please";
            // 
            // lbltitle2
            // 
            this.lbltitle2.AutoSize = true;
            this.lbltitle2.BackColor = System.Drawing.Color.Transparent;
            this.lbltitle2.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbltitle2.ForeColor = System.Drawing.Color.Black;
            this.lbltitle2.Location = new System.Drawing.Point(77, 0);
            this.lbltitle2.Margin = new System.Windows.Forms.Padding(0);
            this.lbltitle2.Name = "lbltitle2";
            this.lbltitle2.Size = new System.Drawing.Size(73, 25);
            this.lbltitle2.TabIndex = 85;
            this.lbltitle2.Text = "Select";
            // 
            // lbltitle3
            // 
            this.lbltitle3.AutoSize = true;
            this.lbltitle3.BackColor = System.Drawing.Color.Transparent;
            this.lbltitle3.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle3.ForeColor = System.Drawing.Color.Black;
            this.lbltitle3.Location = new System.Drawing.Point(0, 25);
            this.lbltitle3.Margin = new System.Windows.Forms.Padding(0);
            this.lbltitle3.Name = "lbltitle3";
            this.lbltitle3.Size = new System.Drawing.Size(95, 24);
            this.lbltitle3.TabIndex = 86;
            this.lbltitle3.Text = "when to";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.lblTitle1);
            this.flowLayoutPanel3.Controls.Add(this.lbltitle2);
            this.flowLayoutPanel3.Controls.Add(this.lblSPPrintheadCleanTitle);
            this.flowLayoutPanel3.Controls.Add(this.lbltitle3);
            this.flowLayoutPanel3.Controls.Add(this.lblSPPrintheadCleanTitle1);
            this.flowLayoutPanel3.Controls.Add(this.lblSPPrintheadCleanTitle2);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(32, 4);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(591, 69);
            this.flowLayoutPanel3.TabIndex = 87;
            // 
            // pctEZDT4
            // 
            this.pctEZDT4.BackColor = System.Drawing.Color.Transparent;
            this.pctEZDT4.Image = Gallarex.Properties.Resources.pop_ezdt4;
            this.pctEZDT4.Location = new System.Drawing.Point(97, 29);
            this.pctEZDT4.Name = "pctEZDT4";
            this.pctEZDT4.Size = new System.Drawing.Size(136, 123);
            this.pctEZDT4.TabIndex = 88;
            this.pctEZDT4.TabStop = false;
            this.pctEZDT4.Visible = false;
            // 
            // pctHD90
            // 
            this.pctHD90.BackColor = System.Drawing.Color.Transparent;
            this.pctHD90.Image = Gallarex.Properties.Resources.pop_ez90;
            this.pctHD90.Location = new System.Drawing.Point(97, 89);
            this.pctHD90.Name = "pctHD90";
            this.pctHD90.Size = new System.Drawing.Size(136, 123);
            this.pctHD90.TabIndex = 89;
            this.pctHD90.TabStop = false;
            this.pctHD90.Visible = false;
            // 
            // pctEZDT2
            // 
            this.pctEZDT2.BackColor = System.Drawing.Color.Transparent;
            this.pctEZDT2.Image = Gallarex.Properties.Resources.pop_ezdt2_upper;
            this.pctEZDT2.Location = new System.Drawing.Point(97, 104);
            this.pctEZDT2.Name = "pctEZDT2";
            this.pctEZDT2.Size = new System.Drawing.Size(136, 123);
            this.pctEZDT2.TabIndex = 90;
            this.pctEZDT2.TabStop = false;
            this.pctEZDT2.Visible = false;
            // 
            // pctEZ1100
            // 
            this.pctEZ1100.BackColor = System.Drawing.Color.Transparent;
            this.pctEZ1100.Image = Gallarex.Properties.Resources.pop_ez1100;
            this.pctEZ1100.Location = new System.Drawing.Point(304, 26);
            this.pctEZ1100.Name = "pctEZ1100";
            this.pctEZ1100.Size = new System.Drawing.Size(136, 123);
            this.pctEZ1100.TabIndex = 91;
            this.pctEZ1100.TabStop = false;
            this.pctEZ1100.Visible = false;
            // 
            // pctEZpi1200
            // 
            this.pctEZpi1200.BackColor = System.Drawing.Color.Transparent;
            this.pctEZpi1200.Image = Gallarex.Properties.Resources.pop_ezpi1200;
            this.pctEZpi1200.Location = new System.Drawing.Point(304, 92);
            this.pctEZpi1200.Name = "pctEZpi1200";
            this.pctEZpi1200.Size = new System.Drawing.Size(136, 123);
            this.pctEZpi1200.TabIndex = 92;
            this.pctEZpi1200.TabStop = false;
            this.pctEZpi1200.Visible = false;
            // 
            // pctEZ1105
            // 
            this.pctEZ1105.BackColor = System.Drawing.Color.Transparent;
            this.pctEZ1105.Image = Gallarex.Properties.Resources.pop_ez1105_upper;
            this.pctEZ1105.Location = new System.Drawing.Point(304, 105);
            this.pctEZ1105.Name = "pctEZ1105";
            this.pctEZ1105.Size = new System.Drawing.Size(136, 123);
            this.pctEZ1105.TabIndex = 93;
            this.pctEZ1105.TabStop = false;
            this.pctEZ1105.Visible = false;
            // 
            // pctEZ6200
            // 
            this.pctEZ6200.BackColor = System.Drawing.Color.Transparent;
            this.pctEZ6200.Image = Gallarex.Properties.Resources.pop_ez6200;
            this.pctEZ6200.Location = new System.Drawing.Point(506, 26);
            this.pctEZ6200.Name = "pctEZ6200";
            this.pctEZ6200.Size = new System.Drawing.Size(136, 123);
            this.pctEZ6200.TabIndex = 94;
            this.pctEZ6200.TabStop = false;
            this.pctEZ6200.Visible = false;
            // 
            // pctEZpi2200
            // 
            this.pctEZpi2200.BackColor = System.Drawing.Color.Transparent;
            this.pctEZpi2200.Image = Gallarex.Properties.Resources.pop_ezpi2200_upper;
            this.pctEZpi2200.Location = new System.Drawing.Point(511, 107);
            this.pctEZpi2200.Name = "pctEZpi2200";
            this.pctEZpi2200.Size = new System.Drawing.Size(136, 123);
            this.pctEZpi2200.TabIndex = 95;
            this.pctEZpi2200.TabStop = false;
            this.pctEZpi2200.Visible = false;
            // 
            // Other14
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.pctEZpi2200);
            this.Controls.Add(this.pctEZ6200);
            this.Controls.Add(this.pctEZ1105);
            this.Controls.Add(this.pctEZpi1200);
            this.Controls.Add(this.pctEZ1100);
            this.Controls.Add(this.pctEZDT2);
            this.Controls.Add(this.pctHD90);
            this.Controls.Add(this.pctEZDT4);
            this.Controls.Add(this.btnEZ6200);
            this.Controls.Add(this.btnEZ2200);
            this.Controls.Add(this.btnEZ1105);
            this.Controls.Add(this.btnEZPi1200);
            this.Controls.Add(this.btnEZ1100);
            this.Controls.Add(this.btnHD90);
            this.Controls.Add(this.btnEZDT4);
            this.Controls.Add(this.btnEZDT2);
            this.Controls.Add(this.flowLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other14";
            this.Text = "Other14";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZDT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctHD90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ1100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZpi1200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ1105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZ6200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctEZpi2200)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
