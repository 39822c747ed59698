/*
 * Wraps label data into a UDisk file of type FORM. The constructor keeps only the bytes before the
 * last 0x45 byte, then runs SetHeaderData, SetBodyData and SetEndData in that order: open and name
 * the UDisk, write the bytes, then fill the header fields and close. Only a failure to create the
 * UDisk stops the sequence. Other errors are shown in a message box, and the next step still runs.
 */
namespace TelleRo
{
    
    
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// UDisk_Label 的摘要描述。
    /// </summary>
    public class UDisk_Label
    {
        private UDisk m_UDisk;
        private byte[] m_ByteData;

        /// <summary>
        /// Kept so that SetHeaderData can open the UDisk after the constructor has trimmed the
        /// data.
        /// </summary>
        private string m_DownloadFile;
        private string m_ObjectName;

        /// <summary>
        /// 上傳 Label 資料
        /// </summary>
        /// <param name="SourceData"></param>
        /// <param name="DownloadFile"></param>
        /// <param name="ObjectName"></param>
        public UDisk_Label(byte[] SourceData, string DownloadFile, string ObjectName)
        {
            try
            {
                m_DownloadFile = DownloadFile;
                m_ObjectName = ObjectName;

                int nPos = 0;
                // Searches backward for the last 0x45, but index 0 is never tested, so with no
                // match nPos stays 0 and an empty buffer is written. Example: 100 bytes with the
                // last 0x45 at index 97 keep bytes 0-96.
                for (int i = SourceData.Length - 1; i > 0; i--)
                {
                    if (SourceData[i] == 0x45)
                    {
                        nPos = i;
                        break;
                    }
                }

                m_ByteData = new byte[nPos];
                Array.Copy(SourceData, 0, m_ByteData, 0, nPos);

                // Returns false only when the UDisk could not be created, and the constructor then
                // stops before any write.
                if (SetHeaderData() == false)
                {
                    return;
                }

                SetBodyData();
                SetEndData();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 設定檔頭資訊
        /// </summary>
        private bool SetHeaderData()
        {
            try
            {
                //' 指定檔案
                m_UDisk = new TelleRo.UDisk(m_DownloadFile);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }

            // Errors from these setters are shown, but the method still returns true, so writing
            // goes ahead.
            try
            {
                //' 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.FORM);
                //' 指定暫存檔檔名
                m_UDisk.SetFileName(m_ObjectName);
                //' 寫入標記
                m_UDisk.SetMark("LABEL");

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return true;
        }

        /// <summary>
        /// 設定資料結構
        /// </summary>
        private void SetBodyData()
        {
            // Writes the trimmed buffer; SetEndData later takes its sizes from the same buffer.
            try
            {
                //' 將資料寫入暫存檔
                m_UDisk.Write(m_ByteData);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 設定暫存檔結構
        /// </summary>
        public void SetEndData()
        {
            // File size is 512 plus the buffer length; the remaining fields are fixed values.
            try
            {
                //' 指定暫存檔長度 Header(512) + Data
                m_UDisk.SetFileSize((uint)(512 + m_ByteData.Length));
                //' 指定暫存檔實際長度
                m_UDisk.SetRealSize((uint)(m_ByteData.Length));
                //' 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.FORM);
                //' 指定資料全長
                m_UDisk.SetDataInfo_TotalSize(0);
                //' 指定資料每列 bytes 數
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                //' 指定資料高度
                m_UDisk.SetDataInfo_HeightDot(0);
                //' 指定資料寬度
                m_UDisk.SetDataInfo_WidthDot(0);
                //' 指定資料折行間距
                m_UDisk.SetDataInfo_CellBaseline(0);
                //' 指定資料字元間距
                m_UDisk.SetDataInfo_WidthSpace(0);
                //' 指定資料字元數
                m_UDisk.SetDataInfo_CharNumber(0);
                //' 指定資料保留欄位
                m_UDisk.SetDataInfo_Reserve(0);
                //' 指定資料印表方向
                m_UDisk.SetDataInfo_Orientation(0);
                //' 指定資料類型
                m_UDisk.SetDataInfo_DataType(128);
                //' 指定資料種類
                m_UDisk.SetDataInfo_FileKind(128);
                //' 指定程式語言別
                m_UDisk.SetDataInfo_ProgramLanguage(1);
                //' 指定特殊作用識別旗標
                m_UDisk.SetEffectFlag(21930);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Close sits in its own try so it still runs when the setters above throw. Errors from
            // Close itself are ignored.
            try
            {
                //'釋放 UDisk.dll
                m_UDisk.Close();
            }
            catch (System.Exception)
            {
            }
        }

    }
}
