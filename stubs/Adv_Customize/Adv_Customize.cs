// Stands in for the advertisement window (an ad service, not rebuilt) that the designer opens around a
// preview or a PDF print: a plain window with a Close button. Built into TelleRo (005) from here.
using System.Drawing;
using System.Windows.Forms;

namespace TelleRo
{
    /// <summary>
    /// Stand-in for the advertisement window the PDF edition shows after a preview or a PDF print
    /// (an ad service, not rebuilt): a plain window naming the label width it was opened for, with
    /// a Close button.
    /// </summary>
    public class Adv_Customize : Form
    {
        public Adv_Customize(int LabelWidth)
        {
            Text = TelleRo.ProgramName;
            ClientSize = new Size(300, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Label info = new Label { AutoSize = true, Location = new Point(12, 16), Text = "Label width: " + LabelWidth };
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(213, 55), Size = new Size(75, 25) };
            Controls.Add(info);
            Controls.Add(close);
            AcceptButton = CancelButton = close;
            QLabelSDK.FontCtrl.SetFont(this);
        }
    }
}
