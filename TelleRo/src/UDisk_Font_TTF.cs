/*
 * Wraps a TrueType font payload from a command file into a UDisk file. The constructor finds a
 * 0x7E 0x48 marker and chooses TTF or TTF_TABLE depending on whether a comma sits six bytes after
 * it. It then parses a name and a size from the header line ending at the first 0x0D byte and
 * copies that many following bytes into m_ByteData. The chosen type and the save name go back
 * through the ref parameters, the buffer is written, and SetEndData sizes the file from the buffer
 * and closes the UDisk. A header it cannot read ends construction with no output, and exceptions
 * go to a message box.
 */
namespace TelleRo
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// UDisk_Font 的摘要描述。
    /// </summary>
    public class UDisk_Font_TTF
    {
        private UDisk m_UDisk;
        /// <summary>
        /// Payload buffer, sized to the declared data size.
        /// </summary>
        private byte[] m_ByteData;
        /// <summary>
        /// Write cursor into m_ByteData; it starts at 0 as a field default.
        /// </summary>
        private int m_nDataLen;

        /// <summary>
        /// 上傳 TrueType 字型
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DownloadFile"></param>
        public UDisk_Font_TTF(string SourceFile, string DownloadFile, ref string SaveFileName, ref __FILETYPE FileType)
        {
            try
            {
                // The file is read as raw bytes through BaseStream.
                System.IO.StreamReader sr = new System.IO.StreamReader(SourceFile);
                byte[] SourceData = new byte[sr.BaseStream.Length];
                sr.BaseStream.Read(SourceData, 0, SourceData.Length);
                sr.Close();

                int nOriPos = -1;
                for (int i = 0; i < SourceData.Length - 1; i++)
                {
                    // The first marker pair sets both the file type and where the header starts. A
                    // comma at i+6 means the header begins at i+7 and the type is TTF; otherwise
                    // it begins at i+13 and the type is TTF_TABLE.
                    if (SourceData[i] == 0x7E && SourceData[i + 1] == 0x48)
                    {
                        if (SourceData[i + 6] == 0x2C)
                        {
                            nOriPos = i + 7;
                            FileType = TelleRo.__FILETYPE.TTF;
                        }
                        else
                        {
                            nOriPos = i + 13;
                            FileType = TelleRo.__FILETYPE.TTF_TABLE;
                        }
                        break;
                    }
                }

                string[] strHeader;
                string strName = "";
                uint nDataSize = 0;
                for (int i = nOriPos; i < SourceData.Length; i++)
                {
                    if (SourceData[i] == 0x0D)
                    {
                        // The block includes the 0x0D, so the size field ends with it. uint.Parse
                        // accepts that trailing white space.
                        Byte[] DataBlock = new byte[i - nOriPos + 1];
                        Array.Copy(SourceData, nOriPos, DataBlock, 0, DataBlock.Length);
                        strHeader = QLabelSDK.GlobalData.DefaultEncoding.GetString(DataBlock).Split(',');

                        // A well-formed line splits into exactly two parts: name and size.
                        if (strHeader.Length != 0x02)
                        {
                            // does not contain QZ-CMD ~HF
                            bool bHasError = false;
                            string strAfterComma = "";
                            // Fallback: scan back from the end, skipping 0x0D and 0x0A and
                            // collecting digits until the comma before them. Example: A,x,12345
                            // followed by 0x0D gives name ATTF_Font and size 12345.
                            for (int j = DataBlock.Length - 1; j > -1; j--)
                            {
                                // A comma met before any digit has been collected falls through to
                                // the digit check below and ends construction.
                                if (strAfterComma.Length > 0 && DataBlock[j] == 0x2C)
                                {
                                    // find the comma, save the datasize, end loop
                                    strHeader = new string[2];
                                    strHeader[0] = ((char)DataBlock[0]).ToString() + "TTF_Font";
                                    strHeader[1] = strAfterComma;
                                    // bHasError is true here when a size has been recovered; the
                                    // check after the loop returns when it is not.
                                    bHasError = true;
                                    break;
                                }
                                else
                                {
                                    if (DataBlock[j] != 0x0D && DataBlock[j] != 0x0A)
                                    {
                                        // not 0-9, error
                                        if (DataBlock[j] < 0x30 || DataBlock[j] > 0x39)
                                        {
                                            // Any other byte after the last comma leaves no usable
                                            // size, so the constructor returns with no output.
                                            return;
                                        }
                                        else
                                        {
                                            // add previous result
                                            strAfterComma = ((char)DataBlock[j]).ToString() + strAfterComma;
                                        }
                                    }
                                }
                            }
                            if (bHasError == false) return;
                        }

                        // strName[0] later becomes the special ID, so an empty name throws and
                        // ends in the message box.
                        strName = strHeader[0];
                        nDataSize = uint.Parse(strHeader[1]);

                        // The payload starts on the byte right after the 0x0D.
                        nOriPos = i + 1;

                        break;
                    }
                }

                if (FileType == TelleRo.__FILETYPE.TTF)
                {
                    SaveFileName = strName + ".TTF";
                }
                else
                {
                    SaveFileName = strName + ".TTF_TABLE";
                }

                m_UDisk = new TelleRo.UDisk(DownloadFile);
                m_UDisk.SetFileType(FileType);
                m_UDisk.SetFileName(strName);
                m_UDisk.SetDataInfo_TotalSize(nDataSize);
                m_UDisk.SetSpecialID(strName[0]);
                m_UDisk.SetMark("LABEL");

                // 儲存檔案資料
                m_ByteData = new byte[nDataSize];
                // Copies at most nDataSize bytes; a shorter source leaves the tail of the buffer
                // zero.
                for (int i = nOriPos; i < SourceData.Length; i++)
                {
                    m_ByteData[m_nDataLen++] = SourceData[i];

                    if (m_nDataLen >= nDataSize)
                    {
                        break;
                    }
                }

                m_UDisk.Write(m_ByteData);
                SetEndData();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 設定暫存檔結構
        /// </summary>
        public void SetEndData()
        {
            // Sizes come from m_ByteData.Length plus a 512-byte header. The file type stays as set
            // in the constructor, and the UDisk is closed last.
            try
            {
                // 指定暫存檔長度 Header(512) + Data
                m_UDisk.SetFileSize((uint)(512 + m_ByteData.Length));
                // 指定暫存檔實際長度
                m_UDisk.SetRealSize((uint)(m_ByteData.Length));
                // 指定資料全長
                m_UDisk.SetDataInfo_TotalSize(0);
                // 指定資料每列 bytes 數
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                // 指定資料高度
                m_UDisk.SetDataInfo_HeightDot(0);
                // 指定資料寬度
                m_UDisk.SetDataInfo_WidthDot(0);
                // 指定資料折行間距
                m_UDisk.SetDataInfo_CellBaseline(0);
                // 指定資料字元間距
                m_UDisk.SetDataInfo_WidthSpace(0);
                // 指定資料字元數
                m_UDisk.SetDataInfo_CharNumber(0);
                // 指定資料保留欄位
                m_UDisk.SetDataInfo_Reserve(0);
                // 指定資料印表方向
                m_UDisk.SetDataInfo_Orientation(0);
                // 指定資料類型
                m_UDisk.SetDataInfo_DataType(128);
                // 指定資料種類
                m_UDisk.SetDataInfo_FileKind(128);
                // 指定程式語言別
                m_UDisk.SetDataInfo_ProgramLanguage(1);
                // 指定特殊作用識別旗標
                m_UDisk.SetEffectFlag(21930);
                m_UDisk.Close();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

    }
}
