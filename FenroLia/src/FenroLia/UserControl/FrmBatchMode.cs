/*
 * Shows a small checkbox that hides itself after a countdown unless the pointer rests on it, and
 * passes checkbox clicks and visibility changes on to subscribers. ShowTip shows the control and
 * starts a 100 ms timer whose ticks raise a counter. Hovering the checkbox stops the countdown,
 * and leaving it restarts the countdown from zero.
 */
using System;
using System.Windows.Forms;

namespace FenroLia.UserControl
{
    public partial class FrmBatchMode : System.Windows.Forms.UserControl
    {
        public event EventHandler onChkBtnClick;
        public event EventHandler onFormVisiable;
        public CheckBox chk_BatchMode;

        private System.Windows.Forms.Timer fadeTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Not a real opacity: it is a countdown that grows from 0 until the control hides.
        /// </summary>
        private double Opacity = 0;
        private bool working = false;
        public FrmBatchMode()
        {
            InitializeComponent();

            fadeTimer.Interval = 100;
            fadeTimer.Tick += new EventHandler(fadeTimer_Tick);
        }

        public void ShowTip()
        {
            fadeTimer.Enabled = true;
            this.Show();
            Opacity = 0;
        }
        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            if (this.IsDisposed) return;
            if (working) return;
            Opacity += 0.04;
            // Adding 0.04 per tick from 0, the 25th tick (about 2.5 seconds) is the first to reach
            // 0.99.
            if (Opacity >= 0.99)
            {
                this.Visible = false;
                fadeTimer.Enabled = false;
            }
        }

        private void FrmBatchMode_MouseEnter(object sender, EventArgs e)
        {
        }

        private void FrmBatchMode_MouseLeave(object sender, EventArgs e)
        {
        }

        private void chk_BatchMode_MouseEnter(object sender, EventArgs e)
        {
            Opacity = 0;
            fadeTimer.Stop();
        }

        private void FrmBatchMode_VisibleChanged(object sender, EventArgs e)
        {
            // Any show or hide restarts the countdown.
            Opacity = 0;
            if (this.onFormVisiable != null)
                this.onFormVisiable(sender, e);
            if (!this.Visible)
            {
                // Hiding unchecks the box and disables the control, so the next ShowTip starts
                // unchecked.
                this.chk_BatchMode.Checked = false;
                this.fadeTimer.Stop();
                this.Enabled = false;
            }
            else
                this.Enabled = true;
        }


        private void chk_BatchMode_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void chk_BatchMode_MouseLeave(object sender, EventArgs e)
        {
            Opacity = 0;
            fadeTimer.Start();
        }

        private void chk_BatchMode_Click(object sender, EventArgs e)
        {
            if (this.onChkBtnClick != null)
                this.onChkBtnClick(sender, e);
        }
    }
}
