/*
 * Dialog for picking a field and entering a value; after OK, callers read the public Cbo_Field and
 * Txt_Value.
 */
using System;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    public partial class SearchRecord : SocketBasicForm
    {
        public SearchRecord()
        {
            InitializeComponent();
            QLabelSDK.FontCtrl.SetFont(this);
        }

        private void SearchRecord_Load(object sender, EventArgs e)
        {
            // Selects the first field only if items were added before the form loads; an empty
            // list leaves no selection.
            if (Cbo_Field.Items.Count > 0)
                Cbo_Field.SelectedIndex = 0;
        }
    }
}
