/*
 * Creates the preview window's designer controls, including the Pic picture box, then passes the
 * form to QLabelSDK.FontCtrl.SetFont.
 */
using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// 预览窗体
    /// </summary>
    public partial class FrmPreview : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPreview()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);
        }
    }
}
