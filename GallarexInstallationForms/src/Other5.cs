/*
 * A borderless WinForms screen that offers a set of buttons, each of which asks the hosting
 * MDIMainForm to swap in another screen (Other6 to Other11 or VersionInfo). The constructor builds
 * the controls, turns on double-buffered custom painting, and then overwrites the designer
 * captions with strings looked up from rsx. Clicks navigate, while mouse enter and leave swap each
 * button's image between its rollover and normal bitmaps. Failures during the text lookup or
 * navigation are caught and shown in a non-modal ScreenErrorMessage window instead of propagating.
 * Only the Quick Start and Users Manuals buttons start visible; the rest are created and wired but
 * hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gallarex.Common;
using System.Resources;
using AxWMPLib;
using Gallarex.MasterPage;
using Gallarex.InstallationControl;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// The click handlers cast ParentForm to MDIMainForm, so this form only navigates when it is
    /// hosted inside that window; otherwise the cast or call throws and the error window appears.
    /// </summary>
    public class Other5 : BaseForm
    {
        private CustButton btnQuickStart;
        private CustButton btnBrochures;
        private System.Windows.Forms.FontDialog fontDialog1;
        private CustButton btnVideoLibrary;
        private CustButton btnUsersManuals;
        private CustButton btnAccessories;
        private CustButton btnSpareParts;
        private System.Windows.Forms.Label lblDocumentsSubTitle1;
        private System.Windows.Forms.Label lblDocumentsSubTitle;
        private CustButton btnVersion;
        /// <summary>
        /// Created as null here and disposed only when non-null, so Dispose is fine whether or not
        /// the designer ever filled it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Other5()
        {
            // This has to run first: SetLabelName writes to the labels and buttons, which are null
            // until InitializeComponent creates them.
            InitializeComponent();
            // UserPaint together with AllPaintingInWmPaint and double buffering lets the form
            // paint itself off-screen in one pass, which cuts flicker behind the transparent
            // buttons.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetLabelName();
            this.SetFormText(this);
        }
        #region property
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all of its child controls
                // bottom-up through a single buffer, so overlapping transparent controls do not
                // flicker while they redraw.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion

        #region SetLabelName
        /// <summary>
        /// Every caption is fetched by key from rsx. If any lookup throws, the assignments after it
        /// are skipped, and those controls keep their designer text.
        /// </summary>
        private void SetLabelName()
        {
            try
            {
                lblDocumentsSubTitle.Text = rsx.GetString("lbl_DocumentsSubTitle");
                lblDocumentsSubTitle1.Text = rsx.GetString("lbl_DocumentsSubTitle1");
                // This runs after both texts are set, so the position uses the auto-sized width of
                // the localized first label. With the designer values, X 27 plus width 62 places
                // the second label at 89.
                lblDocumentsSubTitle1.Left = lblDocumentsSubTitle.Location.X + lblDocumentsSubTitle.Width;

                btnAccessories.Text = rsx.GetString("btn_Accessories");
                btnBrochures.Text = rsx.GetString("btn_Brochures");
                btnQuickStart.Text = rsx.GetString("btn_QuickStartGuides");
                btnSpareParts.Text = rsx.GetString("btn_SparePartsLists");
                btnUsersManuals.Text = rsx.GetString("btn_UsersManuals");
                btnVideoLibrary.Text = rsx.GetString("btn_VideoLibrary");
                btnVersion.Text = rsx.GetString("btnVersion");
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                // Show is non-modal, so this screen stays loaded behind the error window.
                frmNew.Show();
            }
        }
        #endregion

        #region event
        /// <summary>
        /// Each click builds a new Other6 instance and hands it to the parent's LoadMainForm; no
        /// instance is reused between clicks.
        /// </summary>
        private void btnQuickStart_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other6());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        /// <summary>
        /// This handler and its MouseLeave partner form a pair: enter shows the rollover bitmap and
        /// leave restores the normal one. Every button in this form repeats the same pair.
        /// </summary>
        private void btnQuickStart_MouseEnter(object sender, EventArgs e)
        {
            btnQuickStart.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnQuickStart_MouseLeave(object sender, EventArgs e)
        {
            btnQuickStart.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        private void btnBrochures_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other7());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnBrochures_MouseEnter(object sender, EventArgs e)
        {
            btnBrochures.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnBrochures_MouseLeave(object sender, EventArgs e)
        {
            btnBrochures.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        private void btnUsersManuals_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other8());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnUsersManuals_MouseEnter(object sender, EventArgs e)
        {
            btnUsersManuals.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnUsersManuals_MouseLeave(object sender, EventArgs e)
        {
            btnUsersManuals.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        private void btnVideoLibrary_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other9());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnVideoLibrary_MouseEnter(object sender, EventArgs e)
        {
            btnVideoLibrary.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnVideoLibrary_MouseLeave(object sender, EventArgs e)
        {
            btnVideoLibrary.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        private void btnAccessories_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other10());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnAccessories_MouseEnter(object sender, EventArgs e)
        {
            btnAccessories.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnAccessories_MouseLeave(object sender, EventArgs e)
        {
            btnAccessories.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        private void btnSpareParts_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new Other11());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnSpareParts_MouseEnter(object sender, EventArgs e)
        {
            btnSpareParts.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnSpareParts_MouseLeave(object sender, EventArgs e)
        {
            btnSpareParts.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }

        /// <summary>
        /// This empty handler is still subscribed in InitializeComponent, so deleting it also means
        /// removing that subscription.
        /// </summary>
        private void Other5_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like the other click handlers, this navigates through the parent MDIMainForm, in this
        /// case to a new VersionInfo screen.
        /// </summary>
        private void btnVersion_Click(object sender, EventArgs e)
        {
            try
            {

                ((MDIMainForm)this.ParentForm).LoadMainForm(new VersionInfo());
            }
            catch (Exception ex)
            {

                Form frmNew = new Form();
                frmNew = new ScreenErrorMessage(ex);
                frmNew.Show();
            }
        }

        private void btnVersion_MouseEnter(object sender, EventArgs e)
        {
            btnVersion.Image = global::Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnVersion_MouseLeave(object sender, EventArgs e)
        {
            btnVersion.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
        }
        #endregion

        /// <summary>
        /// Only managed components are released when disposing is true; the base class always gets
        /// the call.
        /// </summary>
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
        /// Layout is suspended while every control is configured and resumed once at the end. Quick
        /// Start and Version are anchored on all four sides, so they stretch with the form.
        /// Brochures, Video Library, Accessories, Spare Parts and Version are set Visible = false.
        /// The Fuchsia BackColor matches TransparencyKey, so the form's background shows through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Other5));
            this.btnQuickStart = new CustButton();
            this.btnBrochures = new CustButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnVideoLibrary = new CustButton();
            this.btnUsersManuals = new CustButton();
            this.btnAccessories = new CustButton();
            this.btnSpareParts = new CustButton();
            this.lblDocumentsSubTitle1 = new System.Windows.Forms.Label();
            this.lblDocumentsSubTitle = new System.Windows.Forms.Label();
            this.btnVersion = new CustButton();
            this.SuspendLayout();
            // 
            // btnQuickStart
            // 
            this.btnQuickStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuickStart.BackColor = System.Drawing.Color.Transparent;
            this.btnQuickStart.FlatAppearance.BorderSize = 0;
            this.btnQuickStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQuickStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQuickStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuickStart.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnQuickStart.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
            this.btnQuickStart.Location = new System.Drawing.Point(247, 68);
            this.btnQuickStart.Name = "btnQuickStart";
            this.btnQuickStart.Size = new System.Drawing.Size(179, 47);
            this.btnQuickStart.TabIndex = 0;
            this.btnQuickStart.Text = "Quick Start Guides";
            this.btnQuickStart.UseVisualStyleBackColor = false;
            this.btnQuickStart.MouseLeave += new System.EventHandler(this.btnQuickStart_MouseLeave);
            this.btnQuickStart.Click += new System.EventHandler(this.btnQuickStart_Click);
            this.btnQuickStart.MouseEnter += new System.EventHandler(this.btnQuickStart_MouseEnter);
            // 
            // btnBrochures
            // 
            this.btnBrochures.BackColor = System.Drawing.Color.Transparent;
            this.btnBrochures.FlatAppearance.BorderSize = 0;
            this.btnBrochures.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBrochures.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBrochures.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrochures.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnBrochures.Image = ((System.Drawing.Image)(resources.GetObject("btnBrochures.Image")));
            this.btnBrochures.Location = new System.Drawing.Point(32, 156);
            this.btnBrochures.Name = "btnBrochures";
            this.btnBrochures.Size = new System.Drawing.Size(179, 47);
            this.btnBrochures.TabIndex = 1;
            this.btnBrochures.Text = "Brochures";
            this.btnBrochures.UseVisualStyleBackColor = false;
            this.btnBrochures.Visible = false;
            this.btnBrochures.MouseLeave += new System.EventHandler(this.btnBrochures_MouseLeave);
            this.btnBrochures.Click += new System.EventHandler(this.btnBrochures_Click);
            this.btnBrochures.MouseEnter += new System.EventHandler(this.btnBrochures_MouseEnter);
            // 
            // btnVideoLibrary
            // 
            this.btnVideoLibrary.BackColor = System.Drawing.Color.Transparent;
            this.btnVideoLibrary.FlatAppearance.BorderSize = 0;
            this.btnVideoLibrary.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVideoLibrary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVideoLibrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVideoLibrary.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnVideoLibrary.Image = ((System.Drawing.Image)(resources.GetObject("btnVideoLibrary.Image")));
            this.btnVideoLibrary.Location = new System.Drawing.Point(32, 198);
            this.btnVideoLibrary.Name = "btnVideoLibrary";
            this.btnVideoLibrary.Size = new System.Drawing.Size(179, 47);
            this.btnVideoLibrary.TabIndex = 8;
            this.btnVideoLibrary.Text = "Video Library";
            this.btnVideoLibrary.UseVisualStyleBackColor = false;
            this.btnVideoLibrary.Visible = false;
            this.btnVideoLibrary.MouseLeave += new System.EventHandler(this.btnVideoLibrary_MouseLeave);
            this.btnVideoLibrary.Click += new System.EventHandler(this.btnVideoLibrary_Click);
            this.btnVideoLibrary.MouseEnter += new System.EventHandler(this.btnVideoLibrary_MouseEnter);
            // 
            // btnUsersManuals
            // 
            this.btnUsersManuals.BackColor = System.Drawing.Color.Transparent;
            this.btnUsersManuals.FlatAppearance.BorderSize = 0;
            this.btnUsersManuals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUsersManuals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUsersManuals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUsersManuals.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnUsersManuals.Image = ((System.Drawing.Image)(resources.GetObject("btnUsersManuals.Image")));
            this.btnUsersManuals.Location = new System.Drawing.Point(447, 68);
            this.btnUsersManuals.Name = "btnUsersManuals";
            this.btnUsersManuals.Size = new System.Drawing.Size(179, 47);
            this.btnUsersManuals.TabIndex = 9;
            this.btnUsersManuals.Text = "Users Manuals";
            this.btnUsersManuals.UseVisualStyleBackColor = false;
            this.btnUsersManuals.MouseLeave += new System.EventHandler(this.btnUsersManuals_MouseLeave);
            this.btnUsersManuals.Click += new System.EventHandler(this.btnUsersManuals_Click);
            this.btnUsersManuals.MouseEnter += new System.EventHandler(this.btnUsersManuals_MouseEnter);
            // 
            // btnAccessories
            // 
            this.btnAccessories.BackColor = System.Drawing.Color.Transparent;
            this.btnAccessories.FlatAppearance.BorderSize = 0;
            this.btnAccessories.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAccessories.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAccessories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAccessories.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnAccessories.Image = ((System.Drawing.Image)(resources.GetObject("btnAccessories.Image")));
            this.btnAccessories.Location = new System.Drawing.Point(447, 121);
            this.btnAccessories.Name = "btnAccessories";
            this.btnAccessories.Size = new System.Drawing.Size(179, 47);
            this.btnAccessories.TabIndex = 10;
            this.btnAccessories.Text = "Accessories";
            this.btnAccessories.UseVisualStyleBackColor = false;
            this.btnAccessories.Visible = false;
            this.btnAccessories.MouseLeave += new System.EventHandler(this.btnAccessories_MouseLeave);
            this.btnAccessories.Click += new System.EventHandler(this.btnAccessories_Click);
            this.btnAccessories.MouseEnter += new System.EventHandler(this.btnAccessories_MouseEnter);
            // 
            // btnSpareParts
            // 
            this.btnSpareParts.BackColor = System.Drawing.Color.Transparent;
            this.btnSpareParts.FlatAppearance.BorderSize = 0;
            this.btnSpareParts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSpareParts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSpareParts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpareParts.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSpareParts.Image = ((System.Drawing.Image)(resources.GetObject("btnSpareParts.Image")));
            this.btnSpareParts.Location = new System.Drawing.Point(32, 281);
            this.btnSpareParts.Name = "btnSpareParts";
            this.btnSpareParts.Size = new System.Drawing.Size(179, 47);
            this.btnSpareParts.TabIndex = 11;
            this.btnSpareParts.Text = "Spare Parts Lists";
            this.btnSpareParts.UseVisualStyleBackColor = false;
            this.btnSpareParts.Visible = false;
            this.btnSpareParts.MouseLeave += new System.EventHandler(this.btnSpareParts_MouseLeave);
            this.btnSpareParts.Click += new System.EventHandler(this.btnSpareParts_Click);
            this.btnSpareParts.MouseEnter += new System.EventHandler(this.btnSpareParts_MouseEnter);
            // 
            // lblDocumentsSubTitle1
            // 
            this.lblDocumentsSubTitle1.AutoSize = true;
            this.lblDocumentsSubTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumentsSubTitle1.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDocumentsSubTitle1.ForeColor = System.Drawing.Color.Black;
            this.lblDocumentsSubTitle1.Location = new System.Drawing.Point(86, 26);
            this.lblDocumentsSubTitle1.Name = "lblDocumentsSubTitle1";
            this.lblDocumentsSubTitle1.Size = new System.Drawing.Size(312, 24);
            this.lblDocumentsSubTitle1.TabIndex = 40;
            this.lblDocumentsSubTitle1.Text = "Gallarex reference documents";
            // 
            // lblDocumentsSubTitle
            // 
            this.lblDocumentsSubTitle.AutoSize = true;
            this.lblDocumentsSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumentsSubTitle.Font = new System.Drawing.Font("Century Gothic", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblDocumentsSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lblDocumentsSubTitle.Location = new System.Drawing.Point(27, 25);
            this.lblDocumentsSubTitle.Name = "lblDocumentsSubTitle";
            this.lblDocumentsSubTitle.Size = new System.Drawing.Size(62, 25);
            this.lblDocumentsSubTitle.TabIndex = 39;
            this.lblDocumentsSubTitle.Text = "View";
            // 
            // btnVersion
            // 
            this.btnVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVersion.BackColor = System.Drawing.Color.Transparent;
            this.btnVersion.FlatAppearance.BorderSize = 0;
            this.btnVersion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnVersion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVersion.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnVersion.Image = global::Gallarex.Properties.Resources.bt_Middlebutton;
            this.btnVersion.Location = new System.Drawing.Point(247, 121);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.Size = new System.Drawing.Size(179, 47);
            this.btnVersion.TabIndex = 41;
            this.btnVersion.Text = "Version Information";
            this.btnVersion.UseVisualStyleBackColor = false;
            this.btnVersion.Visible = false;
            this.btnVersion.MouseLeave += new System.EventHandler(this.btnVersion_MouseLeave);
            this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
            this.btnVersion.MouseEnter += new System.EventHandler(this.btnVersion_MouseEnter);
            // 
            // Other5
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(648, 370);
            this.Controls.Add(this.btnVersion);
            this.Controls.Add(this.lblDocumentsSubTitle1);
            this.Controls.Add(this.lblDocumentsSubTitle);
            this.Controls.Add(this.btnSpareParts);
            this.Controls.Add(this.btnAccessories);
            this.Controls.Add(this.btnUsersManuals);
            this.Controls.Add(this.btnVideoLibrary);
            this.Controls.Add(this.btnBrochures);
            this.Controls.Add(this.btnQuickStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Other5";
            this.Text = "Other5";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.Other5_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
