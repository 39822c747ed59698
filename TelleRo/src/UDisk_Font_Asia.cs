/*
 * Converts an Asian bitmap-font source file into a UDisk file of type ASIA_FONT. The constructor
 * reads the whole file, finds a 0x7E byte whose next byte selects the language, and parses a
 * six-field comma header ending at the first 0x0D byte. It then builds an 8-byte font header
 * followed by TotalSize bitmap bytes, with each block of up to 1000 bytes XOR-masked by that
 * block's own checksum. The buffer is written, and SetEndData sizes the file from the buffer
 * length and closes the UDisk. A missing marker or a malformed header returns silently with no
 * output, and exceptions go to a message box.
 */
namespace TelleRo
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// UDisk_Font 的摘要描述。
    /// </summary>
    public class UDisk_Font_Asia
    {
        private UDisk m_UDisk;
        /// <summary>
        /// Language chosen from the byte after the 0x7E marker. It is also stored as byte 1 of the
        /// font header.
        /// </summary>
        private __ARIA m_nLanguage;
        /// <summary>
        /// Values parsed from the header line: id, output name, width, height, SingleByteOffset and
        /// TotalSize.
        /// </summary>
        private TelleRo.__ASIAFONTPARAM m_AsiaFontPara;
        /// <summary>
        /// Output buffer of 8 + TotalSize bytes. SetEndData takes both file sizes from its length.
        /// </summary>
        private Byte[] m_ByteData;

        // check sum 1000 位元為一檢核區間
        private const int CHECKSUMCNT = 1000;
        /// <summary>
        /// Running XOR of the source bytes in the current block. It is reset to 0 after each block
        /// is masked.
        /// </summary>
        private Byte m_cCheckSum;

        /// <summary>
        /// Write cursor into m_ByteData. It starts at 0 because fields default to zero.
        /// </summary>
        private int m_nDataLen;

        /// <summary>
        /// 上傳亞洲字型
        /// </summary>
        /// <param name="SourceFile"></param>
        /// <param name="DownloadFile"></param>
        public UDisk_Font_Asia(string SourceFile, string DownloadFile, ref string SaveFileName)
        {
            try
            {
                m_AsiaFontPara.fontType = '\0';
                // The whole file is read as raw bytes through BaseStream, so the reader's text
                // decoding plays no part.
                System.IO.StreamReader sr = new System.IO.StreamReader(SourceFile);
                Byte[] SourceData = new byte[sr.BaseStream.Length];
                sr.BaseStream.Read(SourceData, 0, SourceData.Length);
                sr.Close();

                int nOriPos = -1;
                m_nLanguage = TelleRo.__ARIA.None;
                // Stops at the first 0x7E followed by one of the four language bytes. A 0x7E
                // followed by any other byte is passed over.
                for (int i = 0; i < SourceData.Length - 1; i++)
                {
                    if (SourceData[i] == 0x7E)
                    {
                        if (SourceData[i + 1] == 0x43)
                        {
                            m_nLanguage = TelleRo.__ARIA.BIG5_FONT;
                        }
                        else if (SourceData[i + 1] == 0x63)
                        {
                            m_nLanguage = TelleRo.__ARIA.GB_FONT;
                        }
                        else if (SourceData[i + 1] == 0x46)
                        {
                            m_nLanguage = TelleRo.__ARIA.KOREAN_FONT;
                        }
                        else if (SourceData[i + 1] == 0x66)
                        {
                            m_nLanguage = TelleRo.__ARIA.JIS_FONT;
                        }
                    }

                    if (m_nLanguage != TelleRo.__ARIA.None)
                    {
                        // The header starts three bytes after the marker, which skips the 0x7E,
                        // the language byte and one more byte.
                        nOriPos = i + 3;
                        break;
                    }
                }

                if (m_nLanguage == TelleRo.__ARIA.None)
                {
                    // With no marker, the constructor returns before any UDisk is created, so
                    // nothing is written and SaveFileName is unchanged.
                    return;
                }

                for (int i = nOriPos; i < SourceData.Length; i++)
                {
                    if (SourceData[i] == 0x0D)
                    {
                        // The block includes the 0x0D, so the last field ends with it. uint.Parse
                        // accepts that trailing white space.
                        Byte[] DataBlock = new byte[i - nOriPos + 1];
                        Array.Copy(SourceData, nOriPos, DataBlock, 0, DataBlock.Length);
                        string[] strHeader;
                        strHeader = QLabelSDK.GlobalData.DefaultEncoding.GetString(DataBlock).Split(',');
                        // Any field count other than six ends construction silently with no
                        // output.
                        if (strHeader.Length != 6)
                        {
                            return;
                        }

                        // Only the first character of the id field is parsed, so that character
                        // must be a digit 0-9.
                        m_AsiaFontPara.id = byte.Parse(strHeader[0].Substring(0, 1));
                        // Example: id 1 plus 0x40 gives the character A, so a name field of Ming
                        // produces AAMing.
                        m_AsiaFontPara.Name = "A" + Convert.ToChar(m_AsiaFontPara.id + 0x40) + strHeader[1];
                        m_AsiaFontPara.fontWidth = uint.Parse(strHeader[2]);
                        m_AsiaFontPara.fontHeight = uint.Parse(strHeader[3]);
                        m_AsiaFontPara.SingleByteOffset = uint.Parse(strHeader[4]);
                        m_AsiaFontPara.TotalSize = uint.Parse(strHeader[5]);

                        // Bitmap data starts on the byte right after the 0x0D.
                        nOriPos = i + 1;

                        break;
                    }
                }

                SaveFileName = m_AsiaFontPara.Name + ".AFNT";

                // 指定檔案
                m_UDisk = new TelleRo.UDisk(DownloadFile);
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.ASIA_FONT);
                // 指定暫存檔檔名
                m_UDisk.SetFileName(m_AsiaFontPara.Name);
                // 指定資料全長
                m_UDisk.SetDataInfo_TotalSize((uint)m_AsiaFontPara.TotalSize);
                // 指定暫存檔的特殊識別序號
                m_UDisk.SetSpecialID(m_AsiaFontPara.id);
                // 寫入標記
                m_UDisk.SetMark("LABEL");

                // ASIA Font Header(8) + Bit Map
                m_ByteData = new byte[8 + m_AsiaFontPara.TotalSize];
                // Header layout: byte 0 is zero, byte 1 the language, bytes 2-3 the width and
                // height cut to one byte each, and bytes 4-7 SingleByteOffset with the least
                // significant byte first.
                m_ByteData[m_nDataLen++] = 0x00;
                m_ByteData[m_nDataLen++] = (byte)m_nLanguage;
                m_ByteData[m_nDataLen++] = (byte)m_AsiaFontPara.fontWidth;
                m_ByteData[m_nDataLen++] = (byte)m_AsiaFontPara.fontHeight;
                m_ByteData[m_nDataLen++] = (byte)(m_AsiaFontPara.SingleByteOffset & 0x000000FF);
                m_ByteData[m_nDataLen++] = (byte)((m_AsiaFontPara.SingleByteOffset & 0x0000FF00) >> 8);
                m_ByteData[m_nDataLen++] = (byte)((m_AsiaFontPara.SingleByteOffset & 0x00FF0000) >> 16);
                m_ByteData[m_nDataLen++] = (byte)((m_AsiaFontPara.SingleByteOffset & 0xFF000000) >> 24);

                uint nCount = 0;
                m_cCheckSum = 0;
                // Copies TotalSize source bytes, or stops at the end of the input and leaves the
                // rest of the buffer zero.
                for (int i = nOriPos; i < SourceData.Length; i++)
                {
                    m_ByteData[m_nDataLen++] = SourceData[i];

                    m_cCheckSum ^= SourceData[i];

                    // 計數
                    nCount++;
                    // A block closes at every 1000th byte and at the last of TotalSize bytes, so
                    // the final block can be shorter.
                    if (nCount % CHECKSUMCNT == 0 || nCount == m_AsiaFontPara.TotalSize)
                    {
                        // nPos is the length of the block just copied: 1000 for a full block,
                        // otherwise the remainder. With TotalSize 2500 the blocks are 1000, 1000
                        // and 500.
                        int nPos = (int)(nCount % CHECKSUMCNT);
                        if (nPos == 0) nPos = CHECKSUMCNT;
                        for (int j = (m_nDataLen - nPos); j < m_nDataLen; j++)
                        {
                            // Each byte of the block is XORed with the XOR of all that block's
                            // source bytes.
                            m_ByteData[j] ^= m_cCheckSum;
                        }

                        m_cCheckSum = 0;
                        // Together with the loop increment, this skips the one source byte that
                        // follows each finished block, so that byte is never copied.
                        i = i + 1;
                    }

                    if (nCount >= m_AsiaFontPara.TotalSize)
                    {
                        break;
                    }
                }

                // The buffer is written whole, and then SetEndData fills the remaining header
                // fields and closes the UDisk.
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
            // Sizes come from m_ByteData.Length, not from m_nDataLen. The remaining fields are
            // fixed values, and the UDisk is closed at the end.
            try
            {
                // 指定暫存檔長度 Header(512) + Data
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_ByteData.Length));
                // 指定暫存檔實際長度
                m_UDisk.SetRealSize((uint)(m_ByteData.Length));
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.ASIA_FONT);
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
