namespace QlabelDlg
{
    /// <summary>
    /// Asks for a new name. Its resources (AskNewName.resx) also hold the texts of the custom toolbar button
    /// dialog, which reads them through this type.
    /// </summary>
    public class AskNewName : DevComponents.DotNetBar.Office2007Form
    {
        public System.Windows.Forms.TextBox Txt_Name = new System.Windows.Forms.TextBox { Dock = System.Windows.Forms.DockStyle.Top };

        public AskNewName()
        {
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK, Dock = System.Windows.Forms.DockStyle.Bottom };
            Text = "Name";
            ClientSize = new System.Drawing.Size(260, 60);
            Controls.Add(Txt_Name);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
