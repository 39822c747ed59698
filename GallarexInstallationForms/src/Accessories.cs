/*
 * Two borderless accessories pop-ups each show a picture of the current printer, chosen by
 * matching Common.Common.CurrentPrinterName, beside buttons that open installation PDFs from the
 * Download\Accessories folder under the application's startup path. Each constructor builds the
 * controls, turns on double buffering, creates the setpopupdisplay helper, replaces the button
 * texts with resource strings and then picks the picture, in that order, because later steps use
 * what earlier ones create. The printer name is the only outside state read, and it is read again
 * on each click rather than stored in a field. Setup errors open ScreenErrorMessage through the
 * helper, click errors open ScreenPDFPopUp, and every click handler closes its pop-up afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Gallarex.Common;
using System.Threading;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Accessories pop-up for the EZDT4, EZDT2 and HD90 printers, with cutter and label dispenser
    /// buttons. Each button opens an installation PDF and then closes the pop-up.
    /// </summary>
    public class AccessoriesPopUp1 : BaseForm
    {
        /// <summary>
        /// Helper that opens the error and PDF warning forms; every call in this class passes this
        /// pop-up as the second argument of Openpopupform.
        /// </summary>
        private  setpopupdisplay objSetPopup;
        private FontDialog fontDialog1;
        private CustButton btnLabel;
        private CustButton btnCutter;
        /// <summary>
        /// Printer picture at (15, 28); LoadPrinterImage may replace the pop_ez1100_ucorner image
        /// that InitializeComponent sets.
        /// </summary>
        private PictureBox PctPrinter;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose leaves all cleanup
        /// to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AccessoriesPopUp1()
        {
            // Must run before SetLabelName and LoadPrinterImage, which write to the buttons and
            // picture box created here; until this call those fields are null.
            InitializeComponent();

            // These styles together with UserPaint make the form double-buffered, so the buttons
            // drawn over the background image do not flicker while they repaint.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

            // Created before SetLabelName and LoadPrinterImage because their catch blocks call
            // Openpopupform on it; if it were created after them, an error in either method would
            // throw a NullReferenceException from inside the catch.
            objSetPopup = new setpopupdisplay();
            SetLabelName();
            LoadPrinterImage();

            SetFormText(this);
        }

        /// <summary>
        /// Windows Forms reads this property when it creates the window handle, so the extra style
        /// is in place before the first paint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composites the window and all its child controls in one buffered pass, so the
                // transparent buttons repaint along with the background instead of on top of it.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Called once from the constructor, before the form is shown. For "en-US" only the texts
        /// change; for any other culture name, such as "de-DE", the cutter font is set first and
        /// then the texts.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                // The check is exact and case-sensitive after trimming. Only the cutter button
                // gets its font set again, and the font is the same one the designer gives it.
                if (Thread.CurrentThread.CurrentCulture.Name.Trim() != "en-US")
                {
                   
                    btnCutter.Font = new System.Drawing.Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Pixel);

                }

                // The designer texts are placeholders. These resource strings replace them at
                // runtime.
                btnLabel.Text = rsx.GetString("btn_Label");
                btnCutter.Text = rsx.GetString("btn_Cutter");
            }
            catch (Exception ex)
            {
                // An error leaves the pop-up open: the error form is opened through the helper,
                // and the constructor then goes on to LoadPrinterImage.
                Form thisForm = new Form();
                thisForm = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(thisForm, this);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first match, so a name containing both "EZDT4"
        /// and "EZDT2" gets the EZDT4 picture. For example, "EZDT2-300" fails the first test and
        /// gets pop_ezdt2_upper.
        /// </summary>
        private void LoadPrinterImage()
        {
            try
            {
                // If the name matches none of the models, the picture set in InitializeComponent
                // stays.
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZDT4"))
                    {
                        PctPrinter.Image = Resources.pop_ezdt4_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        PctPrinter.Image = Resources.pop_ezdt2_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("HD90"))
                    {
                        PctPrinter.Image = Resources.pop_ez90;
                    }
                }
            }
            catch (Exception ex)
            {
                Form thisForm = new Form();
                thisForm = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(thisForm, this);
            }
        }

        /// <summary>
        /// This handler is wired to MouseHover in this form, so the rollover image shows only after
        /// the system hover delay, not as soon as the pointer enters.
        /// </summary>
        private void btnCutter_MouseEnter(object sender, EventArgs e)
        {
            btnCutter.Image = Resources.bt_Accessories_Rollover;
        }

        private void btnCutter_MouseLeave(object sender, EventArgs e)
        {
            // From the first leave on, the button shows bt_Accessories instead of the image
            // InitializeComponent loaded from the form's resources.
            btnCutter.Image = Resources.bt_Accessories;
        }

        /// <summary>
        /// The path is built before the try, so an exception from strAccessoriesLanguagePath
        /// escapes the handler, and neither the PDF warning nor Close runs.
        /// </summary>
        private void btnCutter_Click(object sender, EventArgs e)
        {
            // The file name is appended with no separator, so the language part has to end in a
            // backslash or be empty. For example, with StartupPath C:\App the result is
            // C:\App\Download\Accessories\<language part>EZDT series_Cutter Installation.pdf.
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                btnCutter.NotifyDefault(false);

                // For any other printer no file name is appended, and the bare folder path goes to
                // Process.Start.
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // EZDT4 and EZDT2 share one cutter file. HD90, which LoadPrinterImage does
                    // recognise, matches neither test here.
                    if (Common.Common.CurrentPrinterName.Contains("EZDT4") || Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        PDFfilepath += @"EZDT series_Cutter Installation.pdf";
                    } 

                }
                
                if (PDFfilepath != "")
                {
                    // Process.Start opens the file through the shell in its associated viewer. A
                    // missing file or a missing viewer throws, and the catch shows the PDF warning
                    // instead.
                    System.Diagnostics.Process.Start(PDFfilepath);
                }
                
            }
            catch
            {
                // The bare catch takes any exception, so the user sees the PDF warning and never
                // the exception details, unlike in the setup methods.
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            // The pop-up closes both after a PDF opens and after the warning.
            this.Close();
        }

        /// <summary>
        /// Builds the path the same way as the cutter handler, but the flag b keeps Process.Start
        /// from being called with the bare folder path.
        /// </summary>
        private void btnLabel_Click(object sender, EventArgs e)
        {
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                // The PDF is opened only when a file name was appended, so other printers just
                // close the pop-up.
                bool b = false; 
                // Clears the default-button state on the clicked button.
                btnLabel.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZDT4") || Common.Common.CurrentPrinterName.Contains("EZDT2"))
                    {
                        // With StartupPath C:\App and an empty language part, this gives
                        // C:\App\Download\Accessories\EZDT series_Label Dispenser
                        // Installation.pdf.
                        PDFfilepath += @"EZDT series_Label Dispenser Installation.pdf";
                        b = true;
                    }
                }
                if (b)
                {
                   System.Diagnostics.Process.Start(PDFfilepath);
                }
            }
            catch
            {
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            this.Close();
        }

       /// <summary>
       /// Also wired to MouseHover in this form, so the label button shows its rollover after the
       /// same delay as the cutter button.
       /// </summary>
       private void btnLabel_MouseEnter(object sender, EventArgs e)
        {
            btnLabel.Image = Resources.bt_Accessories_Rollover;
        }

        private void btnLabel_MouseLeave(object sender, EventArgs e)
        {
            btnLabel.Image = Resources.bt_Accessories;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fuchsia is both the back colour and the transparency key. Every fuchsia pixel becomes
        /// see-through, which gives the borderless pop-up its shape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessoriesPopUp1));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnLabel = new Gallarex.Common.CustButton();
            this.btnCutter = new Gallarex.Common.CustButton();
            this.PctPrinter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLabel
            // 
            this.btnLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatAppearance.BorderSize = 0;
            this.btnLabel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnLabel.Image")));
            this.btnLabel.Location = new System.Drawing.Point(155, 91);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(173, 45);
            this.btnLabel.TabIndex = 6;
            this.btnLabel.Text = "PRINTER CALIBRATION";
            this.btnLabel.UseVisualStyleBackColor = false;
            this.btnLabel.MouseLeave += new System.EventHandler(this.btnLabel_MouseLeave);
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            this.btnLabel.MouseHover += new System.EventHandler(this.btnLabel_MouseEnter);
            // 
            // btnCutter
            // 
            this.btnCutter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCutter.BackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.BorderSize = 0;
            this.btnCutter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCutter.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCutter.Image = ((System.Drawing.Image)(resources.GetObject("btnCutter.Image")));
            this.btnCutter.Location = new System.Drawing.Point(155, 40);
            this.btnCutter.Name = "btnCutter";
            this.btnCutter.Size = new System.Drawing.Size(173, 45);
            this.btnCutter.TabIndex = 5;
            this.btnCutter.Text = "LOADING RIBBONS & LABELS";
            this.btnCutter.UseVisualStyleBackColor = false;
            this.btnCutter.MouseLeave += new System.EventHandler(this.btnCutter_MouseLeave);
            this.btnCutter.Click += new System.EventHandler(this.btnCutter_Click);
            this.btnCutter.MouseHover += new System.EventHandler(this.btnCutter_MouseEnter);
            // 
            // PctPrinter
            // 
            this.PctPrinter.BackColor = System.Drawing.Color.Transparent;
            this.PctPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PctPrinter.Image = global::Gallarex.Properties.Resources.pop_ez1100_ucorner;
            this.PctPrinter.Location = new System.Drawing.Point(15, 28);
            this.PctPrinter.Name = "PctPrinter";
            this.PctPrinter.Size = new System.Drawing.Size(136, 123);
            this.PctPrinter.TabIndex = 13;
            this.PctPrinter.TabStop = false;
            // 
            // AccessoriesPopUp1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = global::Gallarex.Properties.Resources.background_popups_small;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.PctPrinter);
            this.Controls.Add(this.btnLabel);
            this.Controls.Add(this.btnCutter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(100, 10);
            this.Name = "AccessoriesPopUp1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Accessories pop-up for the EZ2050, G500, RT200, RT700, RT860i and BP500L printers. The CF
    /// card button is hidden for some of these models in Load.
    /// </summary>
    public class AccessoriesPopUp2 : BaseForm
    {
        /// <summary>
        /// Same helper as in the first pop-up; every catch block in this class passes this form to
        /// Openpopupform.
        /// </summary>
        private  setpopupdisplay objSetPopup;
        private FontDialog fontDialog1;
        /// <summary>
        /// Third button; AccessoriesPopUp2_Load hides it for the exact names in its two lists.
        /// </summary>
        private CustButton btnCfCard;
        private CustButton btnLabel;
        private CustButton btnCutter;
        private PictureBox PctPrinter;
        /// <summary>
        /// Never assigned by InitializeComponent, so Dispose finds it null and only base.Dispose
        /// does work.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
   
        public AccessoriesPopUp2()
        {
            InitializeComponent();

            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
           
     
            // As in the first pop-up, this has to exist before SetLabelName and LoadPrinterImage
            // run, because their catch blocks use it.
            objSetPopup = new setpopupdisplay();
            SetLabelName();
            LoadPrinterImage();

            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// There is no culture check here, so all three buttons keep the designer font in every
        /// culture. If one lookup throws, the texts after it keep their designer placeholders; for
        /// example, a failing "btn_Cutter" leaves the CF card button reading "INTERNAL REWINDER".
        /// </summary>
        private void SetLabelName()
        {
            try
            {  
                // Any failure here, for example a missing resource key, goes to the error screen.
                btnLabel.Text = rsx.GetString("btn_Label");
                btnCutter.Text = rsx.GetString("btn_Cutter");
                btnCfCard.Text = rsx.GetString("btn_CfCard");
 
            }
            catch (Exception ex)
            {
                Form thisForm = new Form();
                thisForm = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(thisForm, this);
            }
        }

        private void LoadPrinterImage()
        {
            try
            {
                
                // These are substring checks, so the longer names must come first. "RT200i"
                // contains "RT200" and "RT700i" contains "RT700". Putting the shorter check first
                // would show the wrong picture.
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // Nine checks run in order. A name matching none of them keeps the
                    // BP500L_Upper picture from InitializeComponent, which is the same image the
                    // BP500L branch sets.
                    if (Common.Common.CurrentPrinterName.Contains("EZ2050"))
                    {
                        PctPrinter.Image = Resources.pop_2050_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("G500"))
                    {
                        PctPrinter.Image = Resources.pop_g500_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT200i"))
                    {
                        PctPrinter.Image = Resources.pop_rt200i_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT200"))
                    {
                        PctPrinter.Image = Resources.pop_rt200_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT700x"))
                    {
                        PctPrinter.Image = Resources.pop_rt700_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT700i"))
                    {
                        PctPrinter.Image = Resources.pop_rt700i_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT700"))
                    {
                        PctPrinter.Image = Resources.pop_rt700_upper;
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("RT860i"))
                    {
                        PctPrinter.Image = Resources.pop_rt860i_upper;

                    }              
                    else if (Common.Common.CurrentPrinterName.Contains("BP500L"))
                    {
                        PctPrinter.Image = Resources.BP500L_Upper;

                    } 
                }

            }
            catch (Exception ex)
            {
                // As in SetLabelName, the error is shown and the constructor continues to
                // SetFormText.
                Form thisForm = new Form();
                thisForm = new ScreenErrorMessage(ex);
                objSetPopup.Openpopupform(thisForm, this);
            }
        }

        /// <summary>
        /// In this form the cutter and label rollovers are wired to MouseEnter, not MouseHover, so
        /// they show as soon as the pointer enters.
        /// </summary>
        private void btnCutter_MouseEnter(object sender, EventArgs e)
        {
            btnCutter.Image = Resources.bt_Accessories_Rollover;
        }

        private void btnCutter_MouseLeave(object sender, EventArgs e)
        {
            btnCutter.Image = Resources.bt_Accessories;
        }

        /// <summary>
        /// Reads no printer name. The only failure path is Process.Start throwing, which shows the
        /// PDF warning before the pop-up closes.
        /// </summary>
        private void btnCutter_Click(object sender, EventArgs e)
        {
            // The path has no language part, so every language and every printer gets this one
            // file.
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\Cutter Installation.pdf";
            try
            {
                btnCutter.NotifyDefault(false);
                System.Diagnostics.Process.Start(PDFfilepath);
            }
            catch
            {
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            this.Close();
        }

        /// <summary>
        /// Follows the same pattern as btnCutter_Click with the label dispenser file, and likewise
        /// ignores both the printer name and the language.
        /// </summary>
        private void btnLabel_Click(object sender, EventArgs e)
        {
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\Label Dispenser Installation.pdf";
            try
            {
                btnLabel.NotifyDefault(false);
                System.Diagnostics.Process.Start(PDFfilepath);
            }
            catch
            {
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            this.Close();
        }

        private void btnLabel_MouseEnter(object sender, EventArgs e)
        {
            btnLabel.Image = Resources.bt_Accessories_Rollover;
        }

        private void btnLabel_MouseLeave(object sender, EventArgs e)
        {
            btnLabel.Image = Resources.bt_Accessories;
        }

        /// <summary>
        /// Appends the same CF card file for EZ1100, EZPi1200-1300 and G500. Load compares exact
        /// names and this method compares substrings, so a name such as "G500 Plus" keeps the
        /// button visible and still gets this file. With StartupPath C:\App and an empty language
        /// part, the path is C:\App\Download\Accessories\EZ Desktop series_CF Card
        /// Installation.pdf.
        /// </summary>
        private void btnCfCard_Click(object sender, EventArgs e)
        {
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                btnCfCard.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    if (Common.Common.CurrentPrinterName.Contains("EZ1100"))
                    {
                        PDFfilepath += @"EZ Desktop series_CF Card Installation.pdf";
                    }
                    else if (Common.Common.CurrentPrinterName.Contains("EZPi1200-1300"))
                    {
                        PDFfilepath += @"EZ Desktop series_CF Card Installation.pdf";
                    }                    
                    else if (Common.Common.CurrentPrinterName.Contains("G500"))
                    {
                        PDFfilepath += @"EZ Desktop series_CF Card Installation.pdf";
                    }
                }
                // For a printer not listed above, no file name is added, and the folder path
                // itself is started.
                System.Diagnostics.Process.Start(PDFfilepath);
            }
            catch
            {
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            this.Close();
        }

        /// <summary>
        /// This rollover is wired to MouseHover, so it waits for the system hover delay while the
        /// other two buttons react on enter.
        /// </summary>
        private void btnCfCard_MouseEnter(object sender, EventArgs e)
        {
            btnCfCard.Image = Resources.bt_Accessories_Rollover;
        }

        private void btnCfCard_MouseLeave(object sender, EventArgs e)
        {
            btnCfCard.Image = Resources.bt_Accessories;
        }

        /// <summary>
        /// Load runs after the constructor, so the button is hidden before the form is first shown.
        /// These checks use exact, case-sensitive equality, unlike the substring checks in
        /// LoadPrinterImage. A name such as "RT700i Plus", or a null name, leaves the CF card
        /// button visible.
        /// </summary>
        private void AccessoriesPopUp2_Load(object sender, EventArgs e)
        {
            if (Common.Common.CurrentPrinterName == "G500" || Common.Common.CurrentPrinterName == "RT200" || Common.Common.CurrentPrinterName == "RT200i")
            {
                btnCfCard.Visible = false;
            }

            // EZ2050, which LoadPrinterImage recognises, is in neither list, so an exact "EZ2050"
            // name keeps the CF card button visible.
            if (Common.Common.CurrentPrinterName == "RT700" || Common.Common.CurrentPrinterName == "RT700i" || Common.Common.CurrentPrinterName == "RT700x" || Common.Common.CurrentPrinterName == "RT860i" || Common.Common.CurrentPrinterName == "BP500L")
                btnCfCard.Visible = false;
        }

        /// <summary>
        /// Builds the language path and appends one label dispenser file per printer series. The
        /// RT200 and RT700 variants map to their series file, RT860i maps to the RT800 series file,
        /// and a name matching none of the seven checks starts the bare folder path.
        /// </summary>
        private void btnWiFi_Click(object sender, EventArgs e)
        {
            string PDFfilepath = Application.StartupPath.ToString() + "\\Download\\Accessories\\" + Gallarex.Common.Common.strAccessoriesLanguagePath();
            try
            {
                btnLabel.NotifyDefault(false);
                if (Common.Common.CurrentPrinterName != null && Common.Common.CurrentPrinterName.Trim() != "")
                {
                    // The RT200 and RT700 variants share one file each. The variant checks still
                    // come before the base names because matching is by substring.
                    if (Common.Common.CurrentPrinterName.Contains("RT200i"))
                        PDFfilepath += @"RT200 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("RT200"))
                        PDFfilepath += @"RT200 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("RT700x"))
                        PDFfilepath += @"RT700 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("RT700i"))
                        PDFfilepath += @"RT700 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("RT700"))
                        PDFfilepath += @"RT700 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("RT860i"))
                        PDFfilepath += @"RT800 series_Label Dispenser Installation.pdf";
                    else if (Common.Common.CurrentPrinterName.Contains("G500"))
                        PDFfilepath += @"G500 series_Label Dispenser Installation.pdf";
                }
                // Any exception here, including one for a missing file, shows the PDF warning, and
                // the pop-up closes either way.
                System.Diagnostics.Process.Start(PDFfilepath);
            }
            catch
            {
                Form thisForm = new Form();
                thisForm = new ScreenPDFPopUp();
                objSetPopup.Openpopupform(thisForm, this);
            }
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No StartPosition is set here, so this form keeps the Windows default placement. The
        /// other pop-up uses a manual location of (100, 10).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessoriesPopUp2));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnCfCard = new Gallarex.Common.CustButton();
            this.btnLabel = new Gallarex.Common.CustButton();
            this.btnCutter = new Gallarex.Common.CustButton();
            this.PctPrinter = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCfCard
            // 
            this.btnCfCard.BackColor = System.Drawing.Color.Transparent;
            this.btnCfCard.FlatAppearance.BorderSize = 0;
            this.btnCfCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCfCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCfCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCfCard.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCfCard.Image = ((System.Drawing.Image)(resources.GetObject("btnCfCard.Image")));
            this.btnCfCard.Location = new System.Drawing.Point(156, 118);
            this.btnCfCard.Name = "btnCfCard";
            this.btnCfCard.Size = new System.Drawing.Size(173, 45);
            this.btnCfCard.TabIndex = 8;
            this.btnCfCard.Text = "INTERNAL REWINDER";
            this.btnCfCard.UseVisualStyleBackColor = false;
            this.btnCfCard.MouseLeave += new System.EventHandler(this.btnCfCard_MouseLeave);
            this.btnCfCard.Click += new System.EventHandler(this.btnCfCard_Click);
            this.btnCfCard.MouseHover += new System.EventHandler(this.btnCfCard_MouseEnter);
            // 
            // btnLabel
            // 
            this.btnLabel.BackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatAppearance.BorderSize = 0;
            this.btnLabel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLabel.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnLabel.Image")));
            this.btnLabel.Location = new System.Drawing.Point(156, 66);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(173, 45);
            this.btnLabel.TabIndex = 7;
            this.btnLabel.Text = "PARALLER/PS2 ADAPTOR";
            this.btnLabel.UseVisualStyleBackColor = false;
            this.btnLabel.MouseLeave += new System.EventHandler(this.btnLabel_MouseLeave);
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            this.btnLabel.MouseEnter += new System.EventHandler(this.btnLabel_MouseEnter);
            // 
            // btnCutter
            // 
            this.btnCutter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCutter.BackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.BorderSize = 0;
            this.btnCutter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCutter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCutter.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCutter.Image = ((System.Drawing.Image)(resources.GetObject("btnCutter.Image")));
            this.btnCutter.Location = new System.Drawing.Point(156, 13);
            this.btnCutter.Name = "btnCutter";
            this.btnCutter.Size = new System.Drawing.Size(173, 45);
            this.btnCutter.TabIndex = 6;
            this.btnCutter.Text = "CUTTER MODULE";
            this.btnCutter.UseVisualStyleBackColor = false;
            this.btnCutter.MouseLeave += new System.EventHandler(this.btnCutter_MouseLeave);
            this.btnCutter.Click += new System.EventHandler(this.btnCutter_Click);
            this.btnCutter.MouseEnter += new System.EventHandler(this.btnCutter_MouseEnter);
            // 
            // PctPrinter
            // 
            this.PctPrinter.BackColor = System.Drawing.Color.Transparent;
            this.PctPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PctPrinter.Image = global::Gallarex.Properties.Resources.BP500L_Upper;
            this.PctPrinter.Location = new System.Drawing.Point(15, 28);
            this.PctPrinter.Name = "PctPrinter";
            this.PctPrinter.Size = new System.Drawing.Size(136, 123);
            this.PctPrinter.TabIndex = 13;
            this.PctPrinter.TabStop = false;
            // 
            // AccessoriesPopUp2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = global::Gallarex.Properties.Resources.background_popups_small;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.PctPrinter);
            this.Controls.Add(this.btnCfCard);
            this.Controls.Add(this.btnLabel);
            this.Controls.Add(this.btnCutter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccessoriesPopUp2";
            this.Text = "Gallarex Message";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.AccessoriesPopUp2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PctPrinter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
