using System.Drawing;
using System.Windows.Forms;

namespace LibView
{
    /// <summary>
    /// The domain sign-in asked before the designer's edit layouts: an account and a password, OK or
    /// Cancel. The caller checks them (LDAP.ValidateUser).
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// Public so the caller can read the account and password after ShowDialog returns OK.
        /// </summary>
        public TextBox Txt_Account = new TextBox();
        public TextBox Txt_Password = new TextBox { UseSystemPasswordChar = true };
        /// <summary>
        /// The buttons' DialogResult closes the modal form without a click handler. AcceptButton
        /// and CancelButton tie them to Enter and Esc.
        /// </summary>
        private readonly Button BtnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button BtnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public FrmLogin()
        {
            Text = "Login";
            Controls.Add(new Label { Text = "Account", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password", Location = new Point(12, 45), AutoSize = true });
            Txt_Account.Location = new Point(90, 12);
            Txt_Account.Width = 180;
            Txt_Password.Location = new Point(90, 42);
            Txt_Password.Width = 180;
            BtnOK.Location = new Point(114, 76);
            BtnCancel.Location = new Point(196, 76);
            Controls.AddRange(new Control[] { Txt_Account, Txt_Password, BtnOK, BtnCancel });
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(284, 112);
        }
    }
}
