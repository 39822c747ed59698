/*
 * Shows a borderless, colour-keyed window with one regional office's contact details at a time,
 * plus links and a print button. The constructor fills the localized captions from rsx.
 * SetCountryDetails then reads the shared Common.Common.CurrentCountry to choose which region's
 * resource strings fill the labels in panel1. Each region button writes that shared value and
 * calls SetCountryDetails again. To print, btnPrint_Click copies panel1's on-screen pixels into a
 * bitmap with BitBlt, saves it as a temporary JPEG and opens it as a stream. It then passes the
 * stream to StartPrint, which keeps it in a field for printDoc_PrintPage to draw.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Gallarex.Printers;
using Gallarex.Common;


namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Borderless window that shows one regional office at a time and can print the details panel.
    /// </summary>
    public class Other16 : Gallarex.Common.BaseForm
    {
        /// <summary>
        /// Native GDI block copy. In the shown code it is called only from btnPrint_Click, to copy
        /// panel1's screen pixels into the bitmap's device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, // handle to destination DC (device context)
            int nXDest,         // x-coord of destination upper-left corner
            int nYDest,         // y-coord of destination upper-left corner
            int nWidth,         // width of destination rectangle
            int nHeight,        // height of destination rectangle
            IntPtr hdcSrc,      // handle to source DC
            int nXSrc,          // x-coordinate of source upper-left corner
            int nYSrc,          // y-coordinate of source upper-left corner
            System.Int32 dwRop  // raster operation code
            );
        #region Private Variables
        /// <summary>
        /// Set by StartPrint and read by printDoc_PrintPage while printDoc.Print() runs. The caller
        /// owns the stream, and it must stay open until StartPrint returns.
        /// </summary>
        private System.IO.Stream streamToPrint;
        private string streamType;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label lblOfficeTitle;
        private System.Windows.Forms.Panel panel1;
        private Gallarex.Common.CustButton btnPrint;
        /// <summary>
        /// Its PrintPage handler is attached in StartPrint, not in InitializeComponent.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc;
        private Gallarex.Common.CustButton btnEurope;
        private Gallarex.Common.CustButton btnChina;
        private Gallarex.Common.CustButton btnAmericas;
        private Gallarex.Common.CustButton btnTaiwan;
        private System.Windows.Forms.LinkLabel lnkWebsite;
        private System.Windows.Forms.LinkLabel lnkTechSupport;
        private System.Windows.Forms.LinkLabel lnkContactUs;
        private System.Windows.Forms.Label lblColon4;
        private System.Windows.Forms.Label lblColon3;
        private System.Windows.Forms.Label lblColon2;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblTechSupport;
        private System.Windows.Forms.Label lblContactUs;
        private System.Windows.Forms.Label lblFaxNo;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.Label lblColon1;
        private System.Windows.Forms.Label lblColon;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblAddress3;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Stays null unless the designer adds components, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// The controls exist only after InitializeComponent, so the text setters must come after
        /// it. The form's BackColor equals its TransparencyKey, so the plain background is
        /// see-through.
        /// </summary>
        public Other16()
        {
            InitializeComponent();
            //For transparent background
            this.SetStyle(ControlStyles.UserPaint, true);
            // Combined with UserPaint, painting happens only in WM_PAINT and the separate
            // erase-background step is skipped. This removes one source of flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Captions are set first, then the region details from the shared CurrentCountry. Both
            // methods swallow lookup failures, so the form still opens and shows designer text
            // wherever a lookup failed.
            SetLabelName();
            SetCountryDetails();
            SetFormText(this);
        }
        #endregion

        /// <summary>
        /// Windows Forms reads this property when it creates the window handle, so the extended
        /// style applies from creation onward.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Composited painting draws the form and its children bottom-to-top in one
                // double-buffered pass. This cuts flicker over the transparent backgrounds.
                CreateParams cp = base.CreateParams;
                // The OR keeps every style bit that the base class already set and adds only this
                // one.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Loads the heading and the four region button captions from rsx. An exception stops the
        /// remaining assignments, and those controls keep their designer text.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                //lblOfficeTitle - Gallarex Worldwide Offices
                lblOfficeTitle.Text = rsx.GetString("lbl_OfficeTitle");
                // Any culture other than exactly en-US, including other English cultures, gets
                // regular weight at the same 21-pixel size instead of the designer's bold.
                if (Thread.CurrentThread.CurrentCulture.Name.Trim() != "en-US")
                {
                    lblOfficeTitle.Font = new System.Drawing.Font("Century Gothic", 21F, FontStyle.Regular, GraphicsUnit.Pixel);
                }
                // The same btn_* keys later fill lblTitle in SetCountryDetails, so the panel
                // heading matches the caption of the button that chose the region.
                btnAmericas.Text = rsx.GetString("btn_Americas");
                btnChina.Text = rsx.GetString("btn_China");
                btnEurope.Text = rsx.GetString("btn_Europe");
                btnTaiwan.Text = rsx.GetString("btn_Taiwan");
            }
            catch
            {

            }
        }

        private void SetCountryDetails()
        {
            // If any lookup throws, the catch skips the remaining assignments, and those controls
            // keep their earlier text.
            try
            {
                lblPhone.Text = rsx.GetString("lbl_Telephone");
                lblFax.Text = rsx.GetString("lbl_Fax");
                lblContactUs.Text = rsx.GetString("lbl_ContactUs");
                lblTechSupport.Text = rsx.GetString("lbl_TechSupport");
                lblWebsite.Text = rsx.GetString("lbl_Website");
                // The single lbl_ColonSign string fills all five colon labels, so changing that
                // one resource changes every separator.
                lblColon.Text = rsx.GetString("lbl_ColonSign");
                lblColon1.Text = rsx.GetString("lbl_ColonSign");
                lblColon2.Text = rsx.GetString("lbl_ColonSign");
                lblColon3.Text = rsx.GetString("lbl_ColonSign");
                lblColon4.Text = rsx.GetString("lbl_ColonSign");
                //lnk_GallarexWebsite
                lnkWebsite.Text= rsx.GetString("lnk_GallarexWebsite");


                // Common.Common.CurrentCountry is read through the type, so a new instance of this
                // form opens on the region chosen last. The match is exact and case-sensitive. Any
                // other value sets only the captions above and leaves the region labels with their
                // earlier text.
                if (Common.Common.CurrentCountry == "Taiwan")
                {
                    // Each region branch sets the same eight controls (the non-Taiwan branches
                    // blank lblAddress3), so switching regions replaces every region field. For
                    // example, Taiwan followed by Europe leaves no Taiwan text behind.
                    lblTitle.Text = rsx.GetString("btn_Taiwan");
                    lblAddress1.Text = rsx.GetString("lbl_TaiwanAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_TaiwanAddress2");
                    lblAddress3.Text = rsx.GetString("lbl_TaiwanAddress3");
                    lblPhoneNo.Text = rsx.GetString("lbl_TaiwanPhone");
                    lblFaxNo.Text = rsx.GetString("lbl_TaiwanFax");
                    lnkContactUs.Text = rsx.GetString("lnk_TaiwanContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_TaiwanTechSupport");
                }
                else if (Gallarex.Common.Common.CurrentCountry == "Americas")
                {
                    lblTitle.Text = rsx.GetString("btn_Americas");
                    lblAddress1.Text = rsx.GetString("lbl_AmericaAddress1");
                    lblAddress2.Text = rsx.GetString("lbl_AmericaAddress2");
                    // Only Taiwan uses a third address line. The other regions blank it so
                    // Taiwan's line does not carry over after switching.
                    lblAddress3.Text = "";
                    lblPhoneNo.Text = rsx.GetString("lbl_AmericaPhone");
                    lblFaxNo.Text = rsx.GetString("lbl_AmericaFax");
                    lnkContactUs.Text = rsx.GetString("lnk_AmericaContactUs");
                    lnkTechSupport.Text = rsx.GetString("lnk_AmericaTechSupport");
                }
                else if (Gallarex.Common.Common.CurrentCountry == "China")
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
                else if (Gallarex.Common.Common.CurrentCountry == "Europe")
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
            catch
            {
                
            }
        }

        /// <summary>
        /// Passes the lnk_MaintenanceLink resource string to Process.Start. Any exception from the
        /// lookup or the launch is swallowed.
        /// </summary>
        private void lnkMaintenanceLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(rsx.GetString("lnk_MaintenanceLink"));
            }
            catch
            {

            }
        }

       

        private void btnTaiwan_Click(object sender, EventArgs e)
        {
            // Clears the default-button state of the clicked button before the region changes.
            btnTaiwan.NotifyDefault(false);
            // The value is written to the static field, so a form of this type opened later starts
            // on this region as well.
            Common.Common.CurrentCountry = "Taiwan";
            // Re-runs the whole fill, captions included, not only the region fields.
            SetCountryDetails();
        }

        /// <summary>
        /// Same three steps as the Taiwan handler, with the "Americas" value that SetCountryDetails
        /// matches exactly.
        /// </summary>
        private void btnAmericas_Click(object sender, EventArgs e)
        {
            btnAmericas.NotifyDefault(false);
            Gallarex.Common.Common.CurrentCountry = "Americas";
            SetCountryDetails();
        }

        /// <summary>
        /// Same pattern for "China". The string must match the comparison in SetCountryDetails
        /// character for character, or no region branch runs.
        /// </summary>
        private void btnChina_Click(object sender, EventArgs e)
        {
            btnChina.NotifyDefault(false);
            Gallarex.Common.Common.CurrentCountry = "China";
            SetCountryDetails();
        }

        /// <summary>
        /// Same pattern for "Europe".
        /// </summary>
        private void btnEurope_Click(object sender, EventArgs e)
        {
            btnEurope.NotifyDefault(false);
            Gallarex.Common.Common.CurrentCountry = "Europe";
            SetCountryDetails();
        }

        /// <summary>
        /// The designer wires this to MouseHover, so the rollover appears only after the pointer
        /// rests on the button, and MouseLeave restores it. The rollover is drawn as
        /// BackgroundImage, behind the Image set in the designer.
        /// </summary>
        private void btnTaiwan_MouseEnter(object sender, EventArgs e)
        {
            btnTaiwan.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country_Rollover;
        }

        /// <summary>
        /// Wired to MouseLeave, so the normal background returns as soon as the pointer leaves,
        /// even if the hover image never appeared.
        /// </summary>
        private void btnTaiwan_MouseLeave(object sender, EventArgs e)
        {
            btnTaiwan.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country;
        }

        private void btnAmericas_MouseEnter(object sender, EventArgs e)
        {
            btnAmericas.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country_Rollover;
        }

        private void btnAmericas_MouseLeave(object sender, EventArgs e)
        {
            btnAmericas.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country;
        }

        private void btnChina_MouseEnter(object sender, EventArgs e)
        {
            btnChina.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country_Rollover;
        }

        private void btnChina_MouseLeave(object sender, EventArgs e)
        {
            btnChina.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country;
        }

        /// <summary>
        /// Europe's Leave and Enter handlers are declared in reverse order, but the designer wires
        /// them the same way as the other region buttons: MouseLeave and MouseHover.
        /// </summary>
        private void btnEurope_MouseLeave(object sender, EventArgs e)
        {
            btnEurope.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country;
        }

        private void btnEurope_MouseEnter(object sender, EventArgs e)
        {
            btnEurope.BackgroundImage = Gallarex.Properties.Resources.bt_Worldwide_country_Rollover;
        }

        /// <summary>
        /// Prints the details panel as it currently looks on screen. The image goes through a
        /// temporary file, then a read stream, then the print dialog. The file is removed
        /// afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ReadWrite rd = new ReadWrite();
            rd.GetName();
            // The capture is of the panel as currently displayed. It includes btnPrint, since that
            // button sits inside panel1.
            Graphics formGraphics = panel1.CreateGraphics();
            // The bitmap has the panel's full size and takes its resolution from the panel's
            // screen graphics.
            Image image = new Bitmap(panel1.Width, panel1.Height, formGraphics);
            // A Graphics over the bitmap supplies the destination device context for BitBlt.
            Graphics newGraphics = Graphics.FromImage(image);

            // While an HDC is held, the Graphics object that gave it must not be used for GDI+
            // drawing. That is why both HDCs are released before any further use.
            IntPtr dc1 = formGraphics.GetHdc();
            IntPtr dc2 = newGraphics.GetHdc();

            // 0x00CC0020 is SRCCOPY, which copies source pixels unchanged. With the designer size,
            // the full 595 x 173 panel area lands at (0,0) in the 595 x 173 bitmap.
            BitBlt(dc2, 0, 0, panel1.Width, panel1.Height, dc1, 0, 0, 0x00CC0020); //this will copy the panel to the image

            // Both HDCs are released before the bitmap is saved, so the copied pixels are in the
            // image when it is written to disk.
            formGraphics.ReleaseHdc(dc1);
            newGraphics.ReleaseHdc(dc2);
            // The temp file name is fixed, so each print overwrites the file from the previous
            // print.
            string printPath = Path.Combine(Path.GetTempPath(), "PrintPage.jpg");
            image.Save(printPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Opened read-only after the save completes. Image.FromStream in printDoc_PrintPage
            // decodes from this stream.
            System.IO.FileStream fs = new System.IO.FileStream(printPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StartPrint(fs, "Image");
            // Closed only after StartPrint returns, because printDoc_PrintPage reads this stream
            // during printDoc.Print(). The file can be deleted only once the stream is closed.
            fs.Close();
            if (File.Exists(printPath))
            {
                // Runs whether or not the print dialog was confirmed.
                File.Delete(printPath);
            }
            
        }

        /// <summary>
        /// Draws the captured panel image on the page. HasMorePages is never set, so exactly one
        /// page is printed.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Decodes the JPEG from streamToPrint each time a page is requested. The stream must
            // still be open at that point.
            System.Drawing.Image _Image = System.Drawing.Image.FromStream(streamToPrint);
            // MarginBounds is in hundredths of an inch. With the default one-inch margins, x and y
            // are both 100, so the image starts one inch from the top-left edges.
            int x = e.MarginBounds.X;
            int y = e.MarginBounds.Y;
            int width = _Image.Width;
            int height = _Image.Height;

            // Print page units default to hundredths of an inch, and the image's pixel size is
            // used directly in them. The 595 x 173 panel therefore prints about 5.95 by 1.73
            // inches, placed at the top-left corner of the margins.
            System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(x, y, _Image.Width, _Image.Height);
            // The source rectangle is the whole image in pixels, so nothing is cropped. Only the
            // destination size sets the printed size.
            e.Graphics.DrawImage(_Image, destRect, 0, 0, _Image.Width, _Image.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Shows the print dialog and prints only on OK. The caller owns the stream: it must stay
        /// readable until this method returns, and it is not closed here.
        /// </summary>
        public void StartPrint(System.IO.Stream streamToPrint, string streamType)
        {
            // Removing the handler before adding it leaves exactly one subscription, even after
            // many calls. Removing a handler that was never attached does nothing, so the first
            // call is also fine.
            printDoc.PrintPage -= new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            this.streamToPrint = streamToPrint;
            this.streamType = streamType;
            // Open the print dialog
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            // The user can choose a page range, but the PrintPage handler produces a single page.
            printDialog.AllowSomePages = true;
            printDialog.ShowHelp = true;
            printDialog.Document = printDoc;
            // Asks for the extended-style print dialog instead of the older one.
            printDialog.UseEXDialog = true;

            // Modal: blocks here until the user confirms or cancels.
            System.Windows.Forms.DialogResult result = printDialog.ShowDialog();

            // If the result is OK then print the document.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Print raises PrintPage on this thread before it returns. That is why the caller
                // may close the stream once StartPrint returns.
                printDoc.Print();
            }
        }

        /// <summary>
        /// Swaps only BackgroundImage. The designer's Image (bt_print1) stays on top. This button
        /// uses MouseEnter rather than MouseHover, so the swap is immediate.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = Gallarex.Properties.Resources.bt_print2;
        }

        /// <summary>
        /// Restores the bt_print1 background that matches the designer's foreground Image.
        /// </summary>
        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = Gallarex.Properties.Resources.bt_print1;
        }

        /// <summary>
        /// Opens a new mail message addressed to the Contact Us address shown for the current
        /// region.
        /// </summary>
        private void lnkContactUs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link text itself becomes the address, so the lnk_*ContactUs resources must
                // hold a bare e-mail address. If no mail handler opens, the exception is swallowed
                // and nothing happens.
                string URL = "mailto:" + lnkContactUs.Text;
                System.Diagnostics.Process.Start(URL);
            }
            catch
            {
                
            }
            
        }

        /// <summary>
        /// Same mailto approach as Contact Us, using the current region's tech-support text.
        /// </summary>
        private void lnkTechSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // As with Contact Us, the lnk_*TechSupport text must be a bare e-mail address.
                // Failures are swallowed.
                string URL = "mailto:" + lnkTechSupport.Text;
                System.Diagnostics.Process.Start(URL);
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Opens the website through the shell with Process.Start. Any exception from the lookup or
        /// the launch is swallowed.
        /// </summary>
        private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the resource value rather than the link text. Both come from
                // lnk_GallarexWebsite, so the link shows and opens the same target.
                System.Diagnostics.Process.Start(rsx.GetString("lnk_GallarexWebsite"));
            }
            catch
            {
                
            }
        }

        #region Dispose
        /// <summary>
        /// When disposing is true, frees designer components. base.Dispose then disposes the
        /// controls in this form's Controls collection, which includes panel1 and its labels.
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
        #region "Designer generated code"

        /// <summary>
        /// Builds the layout. panel1 (595 x 173 at 23,118) holds the detail labels, the links and
        /// btnPrint, so the printed image includes them. The four region buttons and the heading
        /// sit on the form outside panel1, so they are not printed. The form is 648 x 370 with no
        /// border, and its Fuchsia BackColor equals TransparencyKey. The Taiwan, Americas and China
        /// button images come from this form's resources, and Europe's from Properties.Resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other16));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lblOfficeTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.lnkTechSupport = new System.Windows.Forms.LinkLabel();
            this.lnkContactUs = new System.Windows.Forms.LinkLabel();
            this.lblColon4 = new System.Windows.Forms.Label();
            this.lblColon3 = new System.Windows.Forms.Label();
            this.lblColon2 = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblTechSupport = new System.Windows.Forms.Label();
            this.lblContactUs = new System.Windows.Forms.Label();
            this.lblFaxNo = new System.Windows.Forms.Label();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblColon1 = new System.Windows.Forms.Label();
            this.lblColon = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnPrint = new Gallarex.Common.CustButton();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.btnEurope = new Gallarex.Common.CustButton();
            this.btnChina = new Gallarex.Common.CustButton();
            this.btnAmericas = new Gallarex.Common.CustButton();
            this.btnTaiwan = new Gallarex.Common.CustButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOfficeTitle
            // 
            this.lblOfficeTitle.AutoSize = true;
            this.lblOfficeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblOfficeTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblOfficeTitle.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeTitle.Location = new System.Drawing.Point(27, 25);
            this.lblOfficeTitle.Name = "lblOfficeTitle";
            this.lblOfficeTitle.Size = new System.Drawing.Size(271, 25);
            this.lblOfficeTitle.TabIndex = 15;
            this.lblOfficeTitle.Text = "Gallarex Worldwide Offices";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::Gallarex.Properties.Resources.box;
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
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Location = new System.Drawing.Point(23, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 173);
            this.panel1.TabIndex = 20;
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkWebsite.LinkColor = System.Drawing.Color.Red;
            this.lnkWebsite.Location = new System.Drawing.Point(389, 112);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new System.Drawing.Size(60, 16);
            this.lnkWebsite.TabIndex = 40;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "linkLabel3";
            this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lnkTechSupport
            // 
            this.lnkTechSupport.AutoSize = true;
            this.lnkTechSupport.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkTechSupport.LinkColor = System.Drawing.Color.Red;
            this.lnkTechSupport.Location = new System.Drawing.Point(389, 82);
            this.lnkTechSupport.Name = "lnkTechSupport";
            this.lnkTechSupport.Size = new System.Drawing.Size(60, 16);
            this.lnkTechSupport.TabIndex = 39;
            this.lnkTechSupport.TabStop = true;
            this.lnkTechSupport.Text = "linkLabel2";
            this.lnkTechSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTechSupport_LinkClicked);
            // 
            // lnkContactUs
            // 
            this.lnkContactUs.AutoSize = true;
            this.lnkContactUs.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkContactUs.LinkColor = System.Drawing.Color.Red;
            this.lnkContactUs.Location = new System.Drawing.Point(389, 45);
            this.lnkContactUs.Name = "lnkContactUs";
            this.lnkContactUs.Size = new System.Drawing.Size(60, 16);
            this.lnkContactUs.TabIndex = 38;
            this.lnkContactUs.TabStop = true;
            this.lnkContactUs.Text = "linkLabel1";
            this.lnkContactUs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContactUs_LinkClicked);
            // 
            // lblColon4
            // 
            this.lblColon4.AutoSize = true;
            this.lblColon4.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblColon4.Location = new System.Drawing.Point(381, 112);
            this.lblColon4.Name = "lblColon4";
            this.lblColon4.Size = new System.Drawing.Size(40, 15);
            this.lblColon4.TabIndex = 37;
            this.lblColon4.Text = "label1";
            // 
            // lblColon3
            // 
            this.lblColon3.AutoSize = true;
            this.lblColon3.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblColon3.Location = new System.Drawing.Point(381, 82);
            this.lblColon3.Name = "lblColon3";
            this.lblColon3.Size = new System.Drawing.Size(40, 15);
            this.lblColon3.TabIndex = 36;
            this.lblColon3.Text = "label1";
            // 
            // lblColon2
            // 
            this.lblColon2.AutoSize = true;
            this.lblColon2.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblColon2.Location = new System.Drawing.Point(381, 45);
            this.lblColon2.Name = "lblColon2";
            this.lblColon2.Size = new System.Drawing.Size(40, 15);
            this.lblColon2.TabIndex = 35;
            this.lblColon2.Text = "label1";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblWebsite.Location = new System.Drawing.Point(280, 113);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(40, 15);
            this.lblWebsite.TabIndex = 34;
            this.lblWebsite.Text = "label1";
            // 
            // lblTechSupport
            // 
            this.lblTechSupport.AutoSize = true;
            this.lblTechSupport.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTechSupport.Location = new System.Drawing.Point(280, 82);
            this.lblTechSupport.Name = "lblTechSupport";
            this.lblTechSupport.Size = new System.Drawing.Size(40, 15);
            this.lblTechSupport.TabIndex = 33;
            this.lblTechSupport.Text = "label1";
            // 
            // lblContactUs
            // 
            this.lblContactUs.AutoSize = true;
            this.lblContactUs.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblContactUs.Location = new System.Drawing.Point(280, 46);
            this.lblContactUs.Name = "lblContactUs";
            this.lblContactUs.Size = new System.Drawing.Size(40, 15);
            this.lblContactUs.TabIndex = 32;
            this.lblContactUs.Text = "label1";
            // 
            // lblFaxNo
            // 
            this.lblFaxNo.AutoSize = true;
            this.lblFaxNo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblFaxNo.Location = new System.Drawing.Point(90, 134);
            this.lblFaxNo.Name = "lblFaxNo";
            this.lblFaxNo.Size = new System.Drawing.Size(41, 16);
            this.lblFaxNo.TabIndex = 31;
            this.lblFaxNo.Text = "label1";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPhoneNo.Location = new System.Drawing.Point(90, 112);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(41, 16);
            this.lblPhoneNo.TabIndex = 30;
            this.lblPhoneNo.Text = "label1";
            // 
            // lblColon1
            // 
            this.lblColon1.AutoSize = true;
            this.lblColon1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblColon1.Location = new System.Drawing.Point(82, 134);
            this.lblColon1.Name = "lblColon1";
            this.lblColon1.Size = new System.Drawing.Size(40, 15);
            this.lblColon1.TabIndex = 29;
            this.lblColon1.Text = "label1";
            // 
            // lblColon
            // 
            this.lblColon.AutoSize = true;
            this.lblColon.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblColon.Location = new System.Drawing.Point(82, 112);
            this.lblColon.Name = "lblColon";
            this.lblColon.Size = new System.Drawing.Size(40, 15);
            this.lblColon.TabIndex = 28;
            this.lblColon.Text = "label1";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblFax.Location = new System.Drawing.Point(15, 134);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(40, 15);
            this.lblFax.TabIndex = 27;
            this.lblFax.Text = "label1";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPhone.Location = new System.Drawing.Point(15, 112);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(40, 15);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "label1";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress3.Location = new System.Drawing.Point(15, 85);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(41, 16);
            this.lblAddress3.TabIndex = 25;
            this.lblAddress3.Text = "label1";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress2.Location = new System.Drawing.Point(15, 65);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(41, 16);
            this.lblAddress2.TabIndex = 24;
            this.lblAddress2.Text = "label1";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAddress1.Location = new System.Drawing.Point(15, 45);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(41, 16);
            this.lblAddress1.TabIndex = 23;
            this.lblAddress1.Text = "label1";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(15, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(40, 15);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "label1";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnPrint.Image = global::Gallarex.Properties.Resources.bt_print1;
            this.btnPrint.Location = new System.Drawing.Point(511, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 28);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnEurope
            // 
            this.btnEurope.BackColor = System.Drawing.Color.Transparent;
            this.btnEurope.FlatAppearance.BorderSize = 0;
            this.btnEurope.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEurope.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEurope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEurope.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEurope.Image = global::Gallarex.Properties.Resources.bt_Worldwide_country;
            this.btnEurope.Location = new System.Drawing.Point(467, 63);
            this.btnEurope.Name = "btnEurope";
            this.btnEurope.Size = new System.Drawing.Size(138, 45);
            this.btnEurope.TabIndex = 24;
            this.btnEurope.UseVisualStyleBackColor = false;
            this.btnEurope.MouseLeave += new System.EventHandler(this.btnEurope_MouseLeave);
            this.btnEurope.Click += new System.EventHandler(this.btnEurope_Click);
            this.btnEurope.MouseHover += new System.EventHandler(this.btnEurope_MouseEnter);
            // 
            // btnChina
            // 
            this.btnChina.BackColor = System.Drawing.Color.Transparent;
            this.btnChina.FlatAppearance.BorderSize = 0;
            this.btnChina.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnChina.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnChina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChina.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnChina.Image = ((System.Drawing.Image)(resources.GetObject("btnChina.Image")));
            this.btnChina.Location = new System.Drawing.Point(321, 65);
            this.btnChina.Name = "btnChina";
            this.btnChina.Size = new System.Drawing.Size(138, 45);
            this.btnChina.TabIndex = 23;
            this.btnChina.UseVisualStyleBackColor = false;
            this.btnChina.MouseLeave += new System.EventHandler(this.btnChina_MouseLeave);
            this.btnChina.Click += new System.EventHandler(this.btnChina_Click);
            this.btnChina.MouseHover += new System.EventHandler(this.btnChina_MouseEnter);
            // 
            // btnAmericas
            // 
            this.btnAmericas.BackColor = System.Drawing.Color.Transparent;
            this.btnAmericas.FlatAppearance.BorderSize = 0;
            this.btnAmericas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAmericas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAmericas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmericas.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnAmericas.Image = ((System.Drawing.Image)(resources.GetObject("btnAmericas.Image")));
            this.btnAmericas.Location = new System.Drawing.Point(175, 64);
            this.btnAmericas.Name = "btnAmericas";
            this.btnAmericas.Size = new System.Drawing.Size(138, 45);
            this.btnAmericas.TabIndex = 22;
            this.btnAmericas.UseVisualStyleBackColor = false;
            this.btnAmericas.MouseLeave += new System.EventHandler(this.btnAmericas_MouseLeave);
            this.btnAmericas.Click += new System.EventHandler(this.btnAmericas_Click);
            this.btnAmericas.MouseHover += new System.EventHandler(this.btnAmericas_MouseEnter);
            // 
            // btnTaiwan
            // 
            this.btnTaiwan.BackColor = System.Drawing.Color.Transparent;
            this.btnTaiwan.FlatAppearance.BorderSize = 0;
            this.btnTaiwan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTaiwan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTaiwan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaiwan.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnTaiwan.Image = ((System.Drawing.Image)(resources.GetObject("btnTaiwan.Image")));
            this.btnTaiwan.Location = new System.Drawing.Point(30, 63);
            this.btnTaiwan.Name = "btnTaiwan";
            this.btnTaiwan.Size = new System.Drawing.Size(138, 45);
            this.btnTaiwan.TabIndex = 21;
            this.btnTaiwan.UseVisualStyleBackColor = false;
            this.btnTaiwan.MouseLeave += new System.EventHandler(this.btnTaiwan_MouseLeave);
            this.btnTaiwan.Click += new System.EventHandler(this.btnTaiwan_Click);
            this.btnTaiwan.MouseHover += new System.EventHandler(this.btnTaiwan_MouseEnter);
            // 
            // Other16
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.btnEurope);
            this.Controls.Add(this.btnChina);
            this.Controls.Add(this.btnAmericas);
            this.Controls.Add(this.btnTaiwan);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOfficeTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other16";
            this.Text = "Other16";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
