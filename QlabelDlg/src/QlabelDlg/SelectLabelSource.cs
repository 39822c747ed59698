/*
 * Dialog for choosing a label source among three radio options; callers read the public controls
 * once it closes.
 */
using System;
using System.Windows.Forms;

namespace QlabelDlg
{
    public partial class SelectLabelSource : Form
    {
        public SelectLabelSource()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);    
            // Set after InitializeComponent so it overrides the height applied from resources.
            this.Height = 257;
        }

        private void RBtn_OtherLabel_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click handler shared by all three radio buttons; the skip checkbox shows only while the
        /// other-label option is checked.
        /// </summary>
        private void RBtn_Click(object sender, EventArgs e)
        {
            Chk_SkipDialog.Visible = RBtn_OtherLabel.Checked;
        }
    }
}
