/*
 * Shows the installer step that reports a finished install and asks whether to print a test label.
 * The form is hosted in an MDIMainForm parent. The constructor builds the designer controls, and
 * SetLabelName then replaces their text with strings fetched from rsx by key and picks a picture
 * for the current thread culture. YES loads Screen10 into the parent and NO loads Screen12 with
 * the argument "Screen6". Both buttons swap between the same two background images on hover.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Gallarex.Common;
using Gallarex.MasterPage;
using System.Threading;

namespace Gallarex.InstallationForms
{
    public partial class Screen6 : BaseForm
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist before SetLabelName writes to
        /// them, and SetFormText runs last on the filled-in form. The paint styles make the form
        /// paint itself double-buffered to reduce flicker.
        /// </summary>
        public Screen6()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetLabelName();
            SetFormText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Takes the creation parameters from the base class and ORs one extra
                // extended-style bit in, so the base styles are kept.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void SetLabelName()
        {
            try
            {
                lblSuccessFullyInstall.Text = rsx.GetString("lbl_SuccessFullyInstallGoLabel");
                lblSuccessFullyInstall.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                btnNo.Text = rsx.GetString("btnNo");
                btnYes.Text = rsx.GetString("btnYes");

                // The culture name is trimmed before matching. Any culture other than the four
                // listed keeps the label_print image the designer assigned, so it looks like
                // en-US.
                switch (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Trim())
                {
                    case "en-US":
                        pictureBox1.BackgroundImage = global::Gallarex.Properties.Resources.label_print;
                        break;
                    case "de-CH":
                        pictureBox1.BackgroundImage = global::Gallarex.Properties.Resources.label_print_de_CH;
                        break;
                    case "zh-CN":
                        pictureBox1.BackgroundImage = global::Gallarex.Properties.Resources.label_print_zh_CN;
                        break;
                    case "zh-TW":
                        pictureBox1.BackgroundImage = global::Gallarex.Properties.Resources.label_print_zh_TW;
                        break;
                }
                lblPrintTestQue.Text = rsx.GetString("lbl_PrintTestQue");
            }
            catch (Exception ex)
            {
                // On any failure the error screen opens non-modally and the remaining assignments
                // are skipped, so later controls keep their designer text.
                Form erform = new Form();
                erform = new ScreenErrorMessage(ex);
                erform.Show();
                return;
            }
        }

        /// <summary>
        /// Both buttons' hover handlers show bt_yesnoskip2 while the pointer is over the button and
        /// bt_yesnoskip1 once it leaves.
        /// </summary>
        private void btnNo_MouseEnter(object sender, EventArgs e)
        {
            btnNo.BackgroundImage = global::Gallarex.Properties.Resources.bt_yesnoskip2;
        }

        private void btnNo_MouseLeave(object sender, EventArgs e)
        {
            btnNo.BackgroundImage = global::Gallarex.Properties.Resources.bt_yesnoskip1;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Clears this button's default-button look before the parent swaps in the next screen.
            // The cast requires the form's parent to be an MDIMainForm.
            btnNo.NotifyDefault(false);
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Screen12("Screen6"));
        }

        /// <summary>
        /// Same pattern as NO, but moves forward to Screen10 with no argument.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            btnYes.NotifyDefault(false);
            ((MDIMainForm)this.ParentForm).LoadMainForm(new Screen10());
        }

        private void btnYes_MouseEnter(object sender, EventArgs e)
        {
            btnYes.BackgroundImage = global::Gallarex.Properties.Resources.bt_yesnoskip2;
        }

        private void btnYes_MouseLeave(object sender, EventArgs e)
        {
            btnYes.BackgroundImage = global::Gallarex.Properties.Resources.bt_yesnoskip1;
        }
    }
}
