using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// Shows an RFID print job while it runs: Prog_TagStatus the wait for the printer (a
    /// GlobalPrint's bar), Prog_JobStatus the labels done. Stop, or closing the window, sets
    /// DialogResult to Cancel, which the job reads to stop; Finish closes it when the job ends.
    /// </summary>
    public partial class RFID_ProgressForm : Form
    {
        private bool m_bFinish = false;

        public RFID_ProgressForm()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);
        }

        public void Finish()
        {
            m_bFinish = true;
            if (!IsDisposed) Close();
        }

        private void Btn_Stop_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Btn_Stop.Enabled = false;
        }

        /// <summary>Before Finish the window stays open for the job to see the stop.</summary>
        private void RFID_ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bFinish) return;
            e.Cancel = true;
            Btn_Stop_Click(sender, e);
        }
    }
}
