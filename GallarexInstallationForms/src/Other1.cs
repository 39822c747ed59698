/*
 * A borderless menu form that, once hosted in an MDIMainForm, lets the user open one of six
 * further forms. The constructor builds the controls, turns on buffered and composited painting,
 * and replaces label and button texts with strings looked up through rsx before calling
 * SetFormText. Each click handler asks the parent MDIMainForm to load a new form in its place. The
 * hover handlers swap button images. The designer starts btnEthernet, btnOrder and btnMaintenance
 * hidden. Exceptions from text setup or navigation are shown in a ScreenErrorMessage window
 * instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using Gallarex.MasterPage;
using Gallarex.Properties;

namespace Gallarex.InstallationForms
{
    /// <summary>
    /// OTHER Maun2 Form.
    /// </summary>
    public partial class Other1 : Common.BaseForm
    {
        #region Other1 Declarations

        /// <summary>
        /// Other1 Ctor.
        /// </summary>
        public Other1()
        {
            // Must run first, because SetLabelName writes to the controls created here and would
            // hit null references otherwise.
            InitializeComponent();

            // AllPaintingInWmPaint only takes effect together with UserPaint; the double-buffer
            // flags make each repaint draw off-screen first.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // avoids flicker
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);


            SetLabelName();
            // Called after the texts are set, passing this form itself.
            SetFormText(this);
        }

        /// <summary>
        /// Windows reads this when it creates the window handle, so the extra style applies from
        /// the first paint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this form and all its child controls in one
                // double-buffered pass. OR-ing keeps every style the base class already set.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED  
                return cp;
            }
        }


        #endregion Load.

        #region Label and Button

        private void SetLabelName()
        {
            try
            {
                lblOtherMenuInfo.Text = rsx.GetString("lbl_OtherMenuInfo");
                // Places the bold middle phrase right after the first label, using the width that
                // label has at this point. With the designer values (Left 3, Width 161) it lands
                // at 164.
                lblOtherMenuInfo1.Left = lblOtherMenuInfo.Left + lblOtherMenuInfo.Width;
                lblOtherMenuInfo1.Text = rsx.GetString("lbl_OtherMenuInfo1");
                // Chains the third label after the second the same way, so the three phrases read
                // as one line.
                lblOtherMenuInfo2.Left = lblOtherMenuInfo1.Left + lblOtherMenuInfo1.Width;
                lblOtherMenuInfo2.Text = rsx.GetString("lbl_OtherMenuInfo2");
                lblOtherMenuInfo3.Text = rsx.GetString("lbl_OtherMenuInfo3");



                btnDocuments.Text = rsx.GetString("btn_Documents");
                btnEthernet.Text = rsx.GetString("btn_Ethernet");
                btnMaintenance.Text = rsx.GetString("btn_Maintenance");
                btnOrder.Text = rsx.GetString("btn_Order");
                btnPrinterDrivers.Text = rsx.GetString("btn_PrinterDrivers");
                btnSoftware.Text = rsx.GetString("btn_Software");
            }
            catch (Exception ex)
            {
                // Any exception is caught, for example from a failed lookup, and shown in a
                // modeless window, so construction still goes on to SetFormText.
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        private void btnPrinterDrivers_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the default-button state before leaving the form.
                btnPrinterDrivers.NotifyDefault(false);
                // Assumes the form is hosted by an MDIMainForm. Any other parent throws
                // InvalidCastException, and a null parent fails at LoadMainForm; both are caught
                // below.
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other2 other2 = new Other2();
                // A fresh Other2 is created on every click; no earlier instance is reused.
                frmMain.LoadMainForm(other2);


            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        /// <summary>
        /// Same navigation pattern, opening Other3.
        /// </summary>
        private void btnSoftware_Click(object sender, EventArgs e)
        {
            try
            {
                btnSoftware.NotifyDefault(false);
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other3 other3 = new Other3();
                frmMain.LoadMainForm(other3);
            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        /// <summary>
        /// Opens Other4. The designer hides this button, so it cannot be clicked unless made
        /// visible.
        /// </summary>
        private void btnEthernet_Click(object sender, EventArgs e)
        {
            try
            {
                btnEthernet.NotifyDefault(false);
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other4 other4 = new Other4();
                frmMain.LoadMainForm(other4);
            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        /// <summary>
        /// Opens Other5, following the same cast-and-load steps.
        /// </summary>
        private void btnDocuments_Click(object sender, EventArgs e)
        {
            try
            {
                btnDocuments.NotifyDefault(false);
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other5 other5 = new Other5();
                frmMain.LoadMainForm(other5);
   
            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        /// <summary>
        /// Opens Other12. This button also starts hidden.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                btnOrder.NotifyDefault(false);
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other12 other12 = new Other12();
                frmMain.LoadMainForm(other12);
            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        /// <summary>
        /// Opens Other13. This button starts hidden as well.
        /// </summary>
        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            try
            {
                btnMaintenance.NotifyDefault(false);
                MDIMainForm frmMain = (MDIMainForm)this.ParentForm;
                Other13 other13 = new Other13();
                frmMain.LoadMainForm(other13);
            }
            catch (Exception ex)
            {
                Form frmErr = new Form();
                frmErr = new ScreenErrorMessage(ex);
                frmErr.Show();
            }
        }

        #region Printer_Driver_Event

        /// <summary>
        /// Each button pair swaps the same two images: the rollover image while the pointer is over
        /// it, and the plain one when it leaves.
        /// </summary>
        private void btnPrinterDrivers_MouseEnter(object sender, EventArgs e)
        {
            btnPrinterDrivers.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnPrinterDrivers_MouseLeave(object sender, EventArgs e)
        {
            btnPrinterDrivers.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }

        #endregion

        #region Software_Event

        /// <summary>
        /// On leave, this button gets bt_Middlebutton rather than its designer image from the form
        /// resources, so after the first hover it shows that image.
        /// </summary>
        private void btnSoftware_MouseEnter(object sender, EventArgs e)
        {
            btnSoftware.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnSoftware_MouseLeave(object sender, EventArgs e)
        {
            btnSoftware.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }

        #endregion

        #region Ethernet_Event

        private void btnEthernet_MouseEnter(object sender, EventArgs e)
        {
            btnEthernet.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnEthernet_MouseLeave(object sender, EventArgs e)
        {
            btnEthernet.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }

        #endregion

        #region Documents_Event

        private void btnDocuments_MouseEnter(object sender, EventArgs e)
        {
            btnDocuments.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnDocuments_MouseLeave(object sender, EventArgs e)
        {
            btnDocuments.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }

        #endregion

        #region Order_Event

        private void btnOrder_MouseEnter(object sender, EventArgs e)
        {
            btnOrder.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnOrder_MouseLeave(object sender, EventArgs e)
        {
            btnOrder.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }

        #endregion

        #region Maintenance_Event

        /// <summary>
        /// Same hover swap as the other buttons.
        /// </summary>
        private void btnMaintenance_MouseEnter(object sender, EventArgs e)
        {
            btnMaintenance.Image = Gallarex.Properties.Resources.bt_MiddlebuttonRollover;
        }

        private void btnMaintenance_MouseLeave(object sender, EventArgs e)
        {
            btnMaintenance.Image = Gallarex.Properties.Resources.bt_Middlebutton;
        }


        #endregion

        #endregion
    }
}
