/*
 * Collects text in a dialog: pressing Enter in the text box sets the result to OK, and when the
 * SDK printer language is ZPL each edit strips non-digits while keeping the caret after the same
 * digits.
 */
using System;
using System.Windows.Forms;
using QLabelSDK;

namespace GlobalForm
{
    public partial class Serialnumber_Prompt : Form
    {
        public Serialnumber_Prompt()
        {
            InitializeComponent();
        }

        private void Txt_Prompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 13 is the carriage return sent by Enter.
            if (Convert.ToInt16(e.KeyChar) == 13)
                this.DialogResult = DialogResult.OK;
        }

        private void Txt_Prompt_TextChanged(object sender, EventArgs e)
        {
            if (QLabelSDK.PrintJob.printerLanguage == PrinterLanguage.ZPL)
            {
                string strtemp = "";
                int caret = Txt_Prompt.SelectionStart;
                int newCaret = 0;
                for (int i = 0; i < Txt_Prompt.Text.Length; i++)
                {
                    if ((Txt_Prompt.Text[i] >= '0') && (Txt_Prompt.Text[i] <= '9'))
                    {
                        strtemp += Txt_Prompt.Text[i].ToString();
                        // Counts kept digits before the old caret: "1a2" with caret 3 becomes "12"
                        // with caret 2.
                        if (i < caret)
                            newCaret++;
                    }
                }
                Txt_Prompt.Text = strtemp;
                Txt_Prompt.SelectionStart = newCaret;
            }
        }
    }
}
