using System;
using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// Asks for the value of one field: Lbl_FieldName names it, strRetData holds the value shown
    /// and, after OK, the one typed, at most MaxLength characters.
    /// </summary>
    public partial class InputDataForm : Form
    {
        public string strRetData = "";

        public InputDataForm()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);
        }

        public int MaxLength
        {
            get { return Txt_Data.MaxLength; }
            set { Txt_Data.MaxLength = value; }
        }

        private void InputDataForm_Load(object sender, EventArgs e)
        {
            Txt_Data.Text = strRetData;
            Txt_Data.SelectAll();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            strRetData = Txt_Data.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
