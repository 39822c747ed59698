/*
 * Shows a borderless message asking the user to connect to the internet. The OK button and the
 * close button both just close the form. The constructor flag chooses which of two resource
 * messages fills the label.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Gallarex.Common;

namespace Gallarex.InstallationForms
{
    public partial class internetaccess : BaseForm
    {
        #region INITIALIZATION

        /// <summary>
        /// blnFirstTime goes straight to SetLabelName and selects message key lblinternetaccess1
        /// when true and lblinternetaccess2 when false.
        /// </summary>
        public internetaccess(bool blnFirstTime)
        {
            InitializeComponent();

            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);

            SetLabelName(blnFirstTime);
            SetFormText(this);

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams oCp = base.CreateParams;
                oCp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return oCp;
            }
        }
        #endregion

        #region FUNCTIONS
        /// <summary>
        /// Set Screen Name
        /// </summary>
        private void SetLabelName(bool blnFirstTime)
        {
            try
            {
                if (blnFirstTime)
                    lblConnectInfo4.Text = rsx.GetString("lblinternetaccess1");
                else
                    lblConnectInfo4.Text = rsx.GetString("lblinternetaccess2");
                // If the message lookup throws, this line is skipped and the button keeps its
                // designer caption OK.
                btnOk.Text = rsx.GetString("btn_Ok");
            }
            catch (Exception ex)
            {
                Form errmsg = new Form();
                errmsg = new ScreenErrorMessage(ex);
                // Unlike the accessories pop-ups, this form shows the error form directly with
                // Show, modeless and without an owner, and construction continues.
                errmsg.Show();
            }
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// close button click
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// close mouse hover
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Wired to MouseHover in the designer, so bt_close2 appears only after the pointer
            // rests on the button; MouseLeave restores bt_close1.
            btnClose.BackgroundImage = Gallarex.Properties.Resources.bt_close2;
        }
        /// <summary>
        /// close mouse leave
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.BackgroundImage = Gallarex.Properties.Resources.bt_close1;
        }
        /// <summary>
        /// ok button click
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so OK and the close button end the form in the same
            // way.
            btnOk.NotifyDefault(false);
            Close();
        }
        /// <summary>
        /// ok mouse hover
        /// </summary>
        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            btnOk.BackgroundImage = Gallarex.Properties.Resources.bt_yesnoskip2;
        }
        /// <summary>
        /// ok mouse leave
        /// </summary>
        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            btnOk.BackgroundImage = Gallarex.Properties.Resources.bt_yesnoskip1;
        }
        #endregion
    }
}
