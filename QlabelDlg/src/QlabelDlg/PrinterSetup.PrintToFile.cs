/*
 * Saves a print job's data to a file the user picks, and draws a DataGridView column header that
 * holds a toggleable checkbox. The header cell keeps a single flag that clicks flip and that Paint
 * reads to draw the box as checked or unchecked. PrinterToFile.RunPrinterToFile shows a save
 * dialog, asks how to treat an existing file, then writes the shared PrintJob.TempPrintBuf. In app
 * mode it zips a .prn and a .bmp made in a per-program temp folder; otherwise it writes the raw
 * bytes, wrapped in fixed byte sequences for the MT language.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Forms;
using QLabelSDK;

namespace QlabelDlg
{
    public partial class PrinterSetup : SocketBasicForm
    {
        #region DGVColumnHeader

        /// <summary>
        /// Header cell that replaces the normal header look with a checkbox followed by the header
        /// text.
        /// </summary>
        private class DGVColumnHeader : DataGridViewColumnHeaderCell
        {
            private Boolean checkAll = false;

            /// <summary>
            /// Recomputed on every paint from the cell bounds.
            /// </summary>
            private Rectangle CheckBoxRegion;
            #region 重写事件
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                //绘制表头  
                //必需先进行基本绘制然后再在此基础上调整
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                // Covers everything the base paint drew, so only the checkbox and text drawn after
                // this show.
                graphics.FillRectangle(new SolidBrush(cellStyle.BackColor), cellBounds);

                // The box is 25 pixels wide, inset 1 pixel from the left and 2 from the top and
                // bottom; a 24-pixel-high cell gets a 25x20 box at (X+1, Y+2).
                CheckBoxRegion = new Rectangle(cellBounds.Location.X + 1, cellBounds.Location.Y + 2, 25, cellBounds.Size.Height - 4);

                if (checkAll)//全选时将复选框置为选中状态  
                    ControlPaint.DrawCheckBox(graphics, CheckBoxRegion, ButtonState.Checked);
                else
                    ControlPaint.DrawCheckBox(graphics, CheckBoxRegion, ButtonState.Normal);

                // Text starts at X+26, just right of the box, and its width shrinks by 26 so it
                // does not overlap the box.
                Rectangle headText = new Rectangle(cellBounds.Location.X + 1 + 25, cellBounds.Location.Y, cellBounds.Size.Width - 26, cellBounds.Size.Height);
                graphics.DrawString(value.ToString(), cellStyle.Font, new SolidBrush(cellStyle.ForeColor), headText);
            }

            protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {
                checkAll = !checkAll;//每次鼠标点击后改变checkAll的状态  

                // Any click on the header toggles, so the box is redrawn whatever part was clicked.
                this.DataGridView.Invalidate();
                base.OnMouseClick(e);
            }
            #endregion

            #region 
            /// <summary>
            /// The setter does not invalidate the grid, so a new value appears only at the next
            /// repaint.
            /// </summary>
            public bool CheckAll
            {
                get { return this.checkAll; }
                set { this.checkAll = value; }
            }
            #endregion
        }

        #endregion
    }

    public class PrinterToFile
    {
        private static byte[] MT_Swich_On = new byte[] { 27, 0x47, 13, 10 };

        private static byte[] MT_Swich_Off = new byte[] { 27, 0x42, 13, 10 };

        /// <summary>
        /// Writes the static PrintJob.TempPrintBuf rather than data from mPrintJob itself; it
        /// returns without writing for non-file jobs or when the user cancels.
        /// </summary>
        public static void RunPrinterToFile(PrintJob mPrintJob)
        {
            if (mPrintJob.CommunicationType != CommunicationType.ToFile)
                return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (QLabelSDK.QLabel.SaveForApp)
            { saveFileDialog.Filter = "*.prni|*.prni"; }
            else
            { saveFileDialog.Filter = "*.prn|*.prn|*.*|*.*"; }
            // The dialog's own prompt is turned off because an existing file is handled below with
            // three choices.
            saveFileDialog.OverwritePrompt = false;

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            bool append = false;
            string fileName = saveFileDialog.FileName;
            if (System.IO.File.Exists(fileName))
            {
                DialogResult dResult = System.Windows.Forms.MessageBox.Show
                   ("File exists. Do you want to overwrite it ?\n" +
                    "[Yes]Overwrite\n" +
                    "[No]Append\n" +
                    "[Cancel]Abort",
                   "", MessageBoxButtons.YesNoCancel);
                if (dResult == DialogResult.Cancel) return;
                // Yes leaves append false. Only the raw branch reads append; the zip branch
                // ignores it.
                if (dResult == DialogResult.No) append = true;
            }

            if (QLabelSDK.QLabel.SaveForApp)
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(fileName);
                string tempFolder1 = Get_AppTempFolder();
                // Temp files take the chosen name without its extension, so "label.prni" yields
                // label.prn and label.bmp in the temp folder.
                string printTextFile = System.IO.Path.Combine(tempFolder1, name) + ".prn";

                using (StreamWriter mStream = new StreamWriter(printTextFile, false))
                {
                    mStream.BaseStream.Write(PrintJob.TempPrintBuf, 0, PrintJob.TempPrintBuf.Length);
                    mStream.Flush();
                }
                string printBitampeFile = System.IO.Path.Combine(tempFolder1, name) + ".bmp";
                QLabelSDK.QLabel.SaveForAppBitmap.Save(printBitampeFile);

                // The empty directory argument places both files at the root of the archive, which
                // is written to the chosen path.
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    if (System.IO.File.Exists(printTextFile))
                        zip.AddFile(printTextFile, "");
                    if (System.IO.File.Exists(printBitampeFile))
                        zip.AddFile(printBitampeFile, "");
                    zip.Save(fileName);
                }
            }
            else
            {
                // With append set, the new bytes follow the file's existing contents.
                StreamWriter mStream = new StreamWriter(fileName, append);

                // For MT, the buffer is written between the on and off byte sequences.
                if (PrintJob.printerLanguage == PrinterLanguage.MT)
                    mStream.BaseStream.Write(MT_Swich_On, 0, MT_Swich_On.Length);
                mStream.BaseStream.Write(PrintJob.TempPrintBuf, 0, PrintJob.TempPrintBuf.Length);
                if (PrintJob.printerLanguage == PrinterLanguage.MT)
                    mStream.BaseStream.Write(MT_Swich_Off, 0, MT_Swich_Off.Length);
                mStream.Flush();
                mStream.Close();
            }
        }

        #region // 创建AppTempFolder
        /// <summary>
        /// Builds ApplicationData, then CompanyName, ProgramName and Temp, creates each missing
        /// level, and returns the deepest path.
        /// </summary>
        private static string Get_AppTempFolder()
        {
            string tempFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string tempFolder1 = System.IO.Path.Combine(tempFolder, TelleRo.TelleRo.CompanyName);
            if (!System.IO.Directory.Exists(tempFolder1))
                System.IO.Directory.CreateDirectory(tempFolder1);

            string tempFolder2 = System.IO.Path.Combine(tempFolder1, TelleRo.TelleRo.ProgramName);
            if (!System.IO.Directory.Exists(tempFolder2))
                System.IO.Directory.CreateDirectory(tempFolder2);

            string tempFolder3 = System.IO.Path.Combine(tempFolder2, "Temp");
            if (!System.IO.Directory.Exists(tempFolder3))
                System.IO.Directory.CreateDirectory(tempFolder3);

            return tempFolder3;
        }
        #endregion
    }
}
