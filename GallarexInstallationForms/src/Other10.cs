/*
 * Builds a borderless accessories page whose fuchsia background is made see-through by
 * TransparencyKey. It shows localized subtitle labels and six printer-model buttons. Clicking a
 * button stores a printer name in the static Common.CurrentPrinterName, then creates an
 * AccessoriesPopUp2 that the objSetPopup helper places relative to that button. Clicking the bare
 * form asks the same helper to close other popups, and hover handlers swap each button between
 * normal and rollover images. The constructor must run InitializeComponent, then SetLabelName,
 * then create objSetPopup, because the later steps use controls or the helper made by the earlier
 * ones.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.Common.Localization;
using System.Resources;

#endregion

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// Accessories
    /// </summary>
    public class Other10 : BaseForm
    {
        #region Component Designer generated code
        /// <summary>
        /// Shared popup helper: ShowDocument uses it to position each new popup and Other10_Click
        /// uses it to close popups, so both depend on the constructor having created it.
        /// </summary>
        private Gallarex.Common.setpopupdisplay objSetPopup;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Gallarex.Common.CustButton btnRT200;
        /// <summary>
        /// InitializeComponent wires this button to the btnRT200i_* handlers, so its click records
        /// the printer name "RT200i".
        /// </summary>
        private Gallarex.Common.CustButton btnRT220i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblAccessoriesSubTitle;
        private System.Windows.Forms.Label lblAccessoriesSubTitle1;
        private System.Windows.Forms.Label label1;
        private CustButton btnRT700;
        private CustButton btnRT700i;
        private CustButton btnRT700x;
        /// <summary>
        /// Its caption comes from resource key "btnBP500L" and its click records "BP500L", not a
        /// name built from the field name.
        /// </summary>
        private CustButton btnRT860i;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Method definitions

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Other10()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint and both double-buffer flags makes the form
            // paint itself in one pass through an off-screen buffer, which limits flicker behind
            // the transparent controls.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Must follow InitializeComponent because it writes to labels created there; if a
            // label were still null, the exception would be caught and shown as an error screen.
            SetLabelName();
            // Created after the labels are filled; the click handlers that use it can only fire
            // once the form is shown, which is after this constructor finishes.
            objSetPopup = new Gallarex.Common.setpopupdisplay();

            SetFormText(this);
        }

        #endregion

        #region Paint Method
        /// <summary>
        /// CreateParams
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every extended style the base form already set and only adds the
                // composited bit.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region SetLabelName

        /// <summary>
        /// SetLabelName
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                // Texts come from the rsx resource lookup by key, so they follow the current
                // localization rather than the designer's resource values.
                lblAccessoriesSubTitle.Text = rsx.GetString("lbl_AccessoriesSubTitle");
                lblAccessoriesSubTitle1.Text = rsx.GetString("lbl_AccessoriesSubTitle1");
                // Places the second label at the first label's right edge: for example, a first
                // label at X = 10 with Width = 120 gives Left = 130.
                lblAccessoriesSubTitle1.Left = lblAccessoriesSubTitle.Location.X + lblAccessoriesSubTitle.Width;
                label1.Text = rsx.GetString("lbl_AccessoriesSubTitle2");
                // Reuses the "btnBP500L" resource string as the caption, matching the "BP500L"
                // name its click handler records.
                btnRT860i.Text = rsx.GetString("btnBP500L");
            }
            catch (Exception ex)
            {
                // Any lookup failure is shown in a non-modal error form and construction
                // continues, leaving the remaining labels as the designer set them.
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }
        #endregion

        #region LoadForm
        /// <summary>
        /// Other10_Click
        /// </summary>
        private void Other10_Click(object sender, EventArgs e)
        {
            // Clicking empty form area, not a button, passes this form to the helper so any popup
            // it has open can be closed.
            objSetPopup.closeotherpopup(this);
        }

        /// <summary>
        /// btnRT200i_Click
        /// </summary>
        private void btnRT200i_Click(object sender, EventArgs e)
        {
            // Passes the btnRT220i field with the name "RT200i"; the helper positions the popup
            // against that button.
            ShowDocument(ref btnRT220i, "RT200i");
        }

        /// <summary>
        /// btnRT200_Click
        /// </summary>
        private void btnRT200_Click(object sender, EventArgs e)
        {
            // Each click handler differs only in the button passed and the name string recorded.
            ShowDocument(ref btnRT200, "RT200");
        }

        /// <summary>
        /// btnRT700_Click
        /// </summary>
        private void btnRT700_Click(object sender, EventArgs e)
        {
            ShowDocument(ref btnRT700, "RT700");
        }

        /// <summary>
        /// btnRT700i_Click
        /// </summary>
        private void btnRT700i_Click(object sender, EventArgs e)
        {
            ShowDocument(ref btnRT700i, "RT700i");
        }

        /// <summary>
        /// btnRT700x_Click
        /// </summary>
        private void btnRT700x_Click(object sender, EventArgs e)
        {
            ShowDocument(ref btnRT700x, "RT700x");
        }

        /// <summary>
        /// btnRT860i_Click
        /// </summary>
        private void btnRT860i_Click(object sender, EventArgs e)
        {
            // This button records "BP500L" as the current printer name.
            ShowDocument(ref btnRT860i, "BP500L");
        }

        /// <summary>
        /// ShowDocument
        /// </summary>
        private void ShowDocument(ref Gallarex.Common.CustButton mButton, string mPrinterName)
        {
            try
            {
                // Button.NotifyDefault(false) clears the default-button state, so the clicked
                // button does not keep the default-button look while the popup is open.
                mButton.NotifyDefault(false);

                // Set before the popup is constructed, so any code that reads this static field
                // during or after that construction sees the clicked model.
                Gallarex.Common.Common.CurrentPrinterName = mPrinterName;

                Form objForm = new Form();
                // A new popup instance is made on every click; nothing here reuses or closes a
                // previous one.
                objForm = new AccessoriesPopUp2();

                // The helper receives the popup, the clicked button and this form, which gives it
                // the anchor and owner it needs to place the popup.
                objSetPopup.SetPositionOfForm(objForm, mButton, this);
            }
            catch (Exception ex)
            {
                // Errors in creating or placing the popup are shown non-modally instead of
                // propagating out of the click event.
                Form fr_ErrorMSG = new ScreenErrorMessage(ex);
                fr_ErrorMSG.Show();
            }
        }


        #endregion

        #region MouseEvent
        /// <summary>
        /// MouseEnter event of btnRT200
        /// </summary>
        private void btnRT200_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps to the rollover bitmap and the matching MouseLeave restores the plain
            // one; all six buttons share these two images.
            this.btnRT200.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT200
        /// </summary>
        private void btnRT200_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT200.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        /// <summary>
        /// MouseEnter event of btnRT200i
        /// </summary>
        private void btnRT200i_MouseEnter(object sender, EventArgs e)
        {
            // The btnRT200i handlers act on the btnRT220i field, the button they are wired to.
            this.btnRT220i.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT200i
        /// </summary>
        private void btnRT200i_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT220i.Image = Gallarex.Properties.Resources.bt_printer_model;
        }


        /// <summary>
        /// MouseEnter event of btnRT700i
        /// </summary>
        private void btnRT700i_MouseEnter(object sender, EventArgs e)
        {
            this.btnRT700i.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT700i
        /// </summary>
        private void btnRT700i_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT700i.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        /// <summary>
        /// MouseEnter event of btnRT700
        /// </summary>
        private void btnRT700_MouseEnter(object sender, EventArgs e)
        {
            this.btnRT700.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT700
        /// </summary>
        private void btnRT700_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT700.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        /// <summary>
        /// MouseEnter event of btnRT700x
        /// </summary>
        private void btnRT700x_MouseEnter(object sender, EventArgs e)
        {
            this.btnRT700x.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT700x
        /// </summary>
        private void btnRT700x_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT700x.Image = Gallarex.Properties.Resources.bt_printer_model;
        }

        /// <summary>
        /// MouseEnter event of btnRT860i
        /// </summary>
        private void btnRT860i_MouseEnter(object sender, EventArgs e)
        {
            this.btnRT860i.Image = Gallarex.Properties.Resources.bt_printer_model_rollover;
        }

        /// <summary>
        /// MouseLeave event of btnRT860i
        /// </summary>
        private void btnRT860i_MouseLeave(object sender, EventArgs e)
        {
            this.btnRT860i.Image = Gallarex.Properties.Resources.bt_printer_model;
        }
        #endregion

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, meaning a call through
            // Dispose() and not from a finalizer; the base call always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other10));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnRT200 = new Gallarex.Common.CustButton();
            this.btnRT220i = new Gallarex.Common.CustButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAccessoriesSubTitle = new System.Windows.Forms.Label();
            this.lblAccessoriesSubTitle1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRT700 = new Gallarex.Common.CustButton();
            this.btnRT700i = new Gallarex.Common.CustButton();
            this.btnRT700x = new Gallarex.Common.CustButton();
            this.btnRT860i = new Gallarex.Common.CustButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRT200
            // 
            this.btnRT200.BackColor = System.Drawing.Color.Transparent;
            this.btnRT200.FlatAppearance.BorderSize = 0;
            this.btnRT200.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT200.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT200, "btnRT200");
            this.btnRT200.Name = "btnRT200";
            this.btnRT200.UseVisualStyleBackColor = false;
            this.btnRT200.MouseLeave += new System.EventHandler(this.btnRT200_MouseLeave);
            this.btnRT200.Click += new System.EventHandler(this.btnRT200_Click);
            this.btnRT200.MouseEnter += new System.EventHandler(this.btnRT200_MouseEnter);
            // 
            // btnRT220i
            // 
            this.btnRT220i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT220i.FlatAppearance.BorderSize = 0;
            this.btnRT220i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT220i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT220i, "btnRT220i");
            this.btnRT220i.Name = "btnRT220i";
            this.btnRT220i.UseVisualStyleBackColor = false;
            this.btnRT220i.MouseLeave += new System.EventHandler(this.btnRT200i_MouseLeave);
            this.btnRT220i.Click += new System.EventHandler(this.btnRT200i_Click);
            this.btnRT220i.MouseEnter += new System.EventHandler(this.btnRT200i_MouseEnter);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblAccessoriesSubTitle);
            this.flowLayoutPanel1.Controls.Add(this.lblAccessoriesSubTitle1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lblAccessoriesSubTitle
            // 
            resources.ApplyResources(this.lblAccessoriesSubTitle, "lblAccessoriesSubTitle");
            this.lblAccessoriesSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessoriesSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblAccessoriesSubTitle.Name = "lblAccessoriesSubTitle";
            // 
            // lblAccessoriesSubTitle1
            // 
            resources.ApplyResources(this.lblAccessoriesSubTitle1, "lblAccessoriesSubTitle1");
            this.lblAccessoriesSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessoriesSubTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblAccessoriesSubTitle1.Name = "lblAccessoriesSubTitle1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // btnRT700
            // 
            this.btnRT700.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700.FlatAppearance.BorderSize = 0;
            this.btnRT700.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT700, "btnRT700");
            this.btnRT700.Name = "btnRT700";
            this.btnRT700.UseVisualStyleBackColor = false;
            this.btnRT700.MouseLeave += new System.EventHandler(this.btnRT700_MouseLeave);
            this.btnRT700.Click += new System.EventHandler(this.btnRT700_Click);
            this.btnRT700.MouseEnter += new System.EventHandler(this.btnRT700_MouseEnter);
            // 
            // btnRT700i
            // 
            this.btnRT700i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700i.FlatAppearance.BorderSize = 0;
            this.btnRT700i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT700i, "btnRT700i");
            this.btnRT700i.Name = "btnRT700i";
            this.btnRT700i.UseVisualStyleBackColor = false;
            this.btnRT700i.MouseLeave += new System.EventHandler(this.btnRT700i_MouseLeave);
            this.btnRT700i.Click += new System.EventHandler(this.btnRT700i_Click);
            this.btnRT700i.MouseEnter += new System.EventHandler(this.btnRT700i_MouseEnter);
            // 
            // btnRT700x
            // 
            this.btnRT700x.BackColor = System.Drawing.Color.Transparent;
            this.btnRT700x.FlatAppearance.BorderSize = 0;
            this.btnRT700x.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT700x.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT700x, "btnRT700x");
            this.btnRT700x.Name = "btnRT700x";
            this.btnRT700x.UseVisualStyleBackColor = false;
            this.btnRT700x.MouseLeave += new System.EventHandler(this.btnRT700x_MouseLeave);
            this.btnRT700x.Click += new System.EventHandler(this.btnRT700x_Click);
            this.btnRT700x.MouseEnter += new System.EventHandler(this.btnRT700x_MouseEnter);
            // 
            // btnRT860i
            // 
            this.btnRT860i.BackColor = System.Drawing.Color.Transparent;
            this.btnRT860i.FlatAppearance.BorderSize = 0;
            this.btnRT860i.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRT860i.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRT860i, "btnRT860i");
            this.btnRT860i.Name = "btnRT860i";
            this.btnRT860i.UseVisualStyleBackColor = false;
            this.btnRT860i.MouseLeave += new System.EventHandler(this.btnRT860i_MouseLeave);
            this.btnRT860i.Click += new System.EventHandler(this.btnRT860i_Click);
            this.btnRT860i.MouseEnter += new System.EventHandler(this.btnRT860i_MouseEnter);
            // 
            // Other10
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnRT860i);
            this.Controls.Add(this.btnRT700x);
            this.Controls.Add(this.btnRT700i);
            this.Controls.Add(this.btnRT700);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnRT200);
            this.Controls.Add(this.btnRT220i);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other10";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Click += new System.EventHandler(this.Other10_Click);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
