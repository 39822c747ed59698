/*
 * Builds the OK/Cancel hour-and-minute dialog, then passes the finished form to FontCtrl.SetFont.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using QLabelSDK;

namespace QlabelDlg
{
    public partial class InsertTime : Office2007Form
    {
        public InsertTime()
        {
            InitializeComponent();

            // Called only after InitializeComponent has created all controls.
            FontCtrl.SetFont(this);
        }
    }
}
