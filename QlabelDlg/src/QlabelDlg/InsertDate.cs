/*
 * Builds the OK/Cancel day-and-hour dialog, then passes the finished form to FontCtrl.SetFont.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using QLabelSDK;

namespace QlabelDlg
{
    public partial class InsertDate : Office2007Form
    {
        public InsertDate()
        {
            InitializeComponent();

            // Runs after InitializeComponent, once every control exists.
            FontCtrl.SetFont(this);
        }
    }
}
