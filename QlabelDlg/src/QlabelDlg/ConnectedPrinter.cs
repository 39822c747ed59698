/*
 * Lists the USB printers the print job finds when the form loads, plus one network entry at the
 * end, and on OK points printjob1 at the chosen one. printjob1 must be assigned before the form is
 * shown, because Load calls it at once. A network choice needs an address that IPToLong accepts;
 * otherwise the dialog stays open.
 */
using System;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Picks the connected printer for the print job: the USB printers the job discovers, or a network
    /// printer by IP address and port. OK sets the job's interface to the choice.
    /// </summary>
    public class ConnectedPrinter : SocketBasicForm
    {
        public string workDir;
        public PrintJob printjob1;
        private readonly ListBox Lst_Printer = new ListBox { Dock = DockStyle.Fill };
        private readonly TextBox Txt_IP = new TextBox { Dock = DockStyle.Bottom, Text = "127.0.0.1" };
        private readonly NumericUpDown Num_Port = new NumericUpDown { Dock = DockStyle.Bottom, Maximum = 65535, Value = 9100 };
        /// <summary>
        /// Added after the USB names, so it is the last entry, and the only one when no USB printer
        /// is found.
        /// </summary>
        private const string NetworkItem = "Network printer (IP address and port below)";

        public ConnectedPrinter()
        {
            Text = "Connected Printer";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 240);
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            Controls.Add(Lst_Printer);
            Controls.Add(Txt_IP);
            Controls.Add(Num_Port);
            Controls.Add(ok);
            AcceptButton = ok;
            Load += (s, e) =>
            {
                printjob1.DiscoverUSBPrinters();
                // A null list is treated as no USB printers.
                if (printjob1.ValidUSBPrinters != null)
                    foreach (string usb in printjob1.ValidUSBPrinters)
                        Lst_Printer.Items.Add(usb);
                Lst_Printer.Items.Add(NetworkItem);
                // Index 0 is valid here because the network entry was just added.
                Lst_Printer.SelectedIndex = 0;
            };
            ok.Click += Btn_OK_Click;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            string choice = Lst_Printer.SelectedItem as string;
            // With no selection the dialog stays open and the job is untouched.
            if (choice == null) return;
            if (choice == NetworkItem)
            {
                long ip = IPToLong(Txt_IP.Text);
                // A negative result from IPToLong is taken as an address that could not be read.
                if (ip < 0)
                {
                    MessageBox.Show(this, "Please enter the printer's IP address.", Text);
                    return;
                }
                printjob1.CommunicationType = CommunicationType.NETWORK;
                printjob1.NetworkIPAddress = ip;
                printjob1.NetworkPort = (int)Num_Port.Value;
            }
            else
            {
                printjob1.CommunicationType = CommunicationType.USBNAME;
                printjob1.USBName = choice;
            }
            // Setting DialogResult closes the dialog; closing it any other way leaves printjob1's
            // interface as it was.
            DialogResult = DialogResult.OK;
        }
    }
}
