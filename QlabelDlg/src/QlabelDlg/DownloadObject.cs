/*
 * Keeps a queue of described files and, when started, reads each file whole and sends its bytes
 * either by socket or through the print job's open port. The list row and the progress bar follow
 * the loop. Any file that is not sent goes into FailedFiles, and the dialog closes with OK or
 * Abort.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    /// <summary>
    /// Sends queued files to the printer, one after the other, showing each one's description and the
    /// progress: AddObject queues a file, and with bStart set the sending begins when the window opens. A
    /// network job with the SDK's network off goes through SocketSDK, any other through the job's port.
    /// </summary>
    public class DownloadObject : DevComponents.DotNetBar.Office2007Form
    {
        public PrintJob printjob1;
        public bool bStart;
        /// <summary>
        /// Description and path pairs, kept in the same order as the list rows, so index i names
        /// the same file in both.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> m_Objects = new List<KeyValuePair<string, string>>();
        private readonly ListBox Lst_Objects = new ListBox { Dock = DockStyle.Fill };
        private readonly ProgressBar Prg_Download = new ProgressBar { Dock = DockStyle.Bottom };

        /// <summary>The files that could not be sent, after the window closed.</summary>
        public List<string> FailedFiles { get; } = new List<string>();

        public DownloadObject()
        {
            Text = "Download";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 220);
            Controls.Add(Lst_Objects);
            Controls.Add(Prg_Download);
            // Sending starts on Shown, so the window is visible before the loop begins.
            Shown += (s, e) => { if (bStart) StartDownload(); };
        }

        public void AddObject(string description, string fileName)
        {
            m_Objects.Add(new KeyValuePair<string, string>(description, fileName));
            Lst_Objects.Items.Add(description);
        }

        private void StartDownload()
        {
            // With an empty queue, the maximum of 1 keeps the bar valid, the loop is skipped and
            // the result is OK.
            Prg_Download.Maximum = Math.Max(1, m_Objects.Count);
            // The transport is chosen once for the whole run, not per file.
            bool network = !PrintJob.bUseNetwork && printjob1.CommunicationType == CommunicationType.NETWORK;
            for (int i = 0; i < m_Objects.Count; i++)
            {
                Lst_Objects.SelectedIndex = i;
                // The sending runs on the UI thread, so DoEvents lets the selected row and the bar
                // repaint between files.
                Application.DoEvents();
                string file = m_Objects[i].Value;
                bool ok = false;
                try
                {
                    byte[] data = File.ReadAllBytes(file);
                    if (network)
                    {
                        // The address and port are set before each open, and the socket is opened
                        // and closed once per file.
                        SocketSDK.SocketSDK.NetworkIP = new SocketBasicForm().LongToIP(printjob1.NetworkIPAddress);
                        SocketSDK.SocketSDK.PortNo = printjob1.NetworkPort;
                        if (SocketSDK.SocketSDK.OpenPort())
                        {
                            ok = SocketSDK.SocketSDK.SendStringToPrinter(data);
                            SocketSDK.SocketSDK.ClosePort();
                        }
                    }
                    else if (printjob1.openport())
                    {
                        ok = PrintJob.SendBytesToPrinter(data, data.Length);
                        printjob1.closeport();
                    }
                }
                catch (Exception ex)
                {
                    // An unreadable file or a send error is logged, then counted as failed, and
                    // the loop goes on with the next file.
                    LogLib.Log.Debug("DownloadObject " + file + ": " + ex.Message);
                }
                if (!ok) FailedFiles.Add(file);
                // Progress counts every file, sent or not: with 3 files the bar reaches 1, 2 and 3
                // of 3.
                Prg_Download.Value = i + 1;
            }
            if (FailedFiles.Count > 0)
                MessageBox.Show(this, "Not sent:\r\n" + string.Join("\r\n", FailedFiles), TelleRo.TelleRo.ProgramName);
            // Setting DialogResult closes the modal window. Abort tells the caller to read
            // FailedFiles.
            DialogResult = FailedFiles.Count == 0 ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
