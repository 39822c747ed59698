/*
 * Converts a bitmap soft-font file into a UDisk file of type FONT. The constructor finds a 0x7E
 * 0x4A marker, skips past the 'W' that follows a ')s' pair, and parses a font descriptor from that
 * point. It then walks the glyphs: each takes its character code from a 0x1B 0x2A sequence and its
 * header and rows from the 0x1B 0x28 sequence that follows. The output holds a 2-byte value
 * derived from the font width, the glyph records, 0xFF padding to a 512-byte boundary, then a
 * 512-entry sector table and a 512-entry offset table that locate each glyph by code. SetEndData
 * writes the header fields from m_nDataLen and closes the UDisk, and exceptions go to a message
 * box.
 */
namespace TelleRo
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// All work happens in the constructor. The fields carry state between its steps and into
    /// SetEndData.
    /// </summary>
    public class UDisk_Font_BitMap
    {
        /// <summary>
        /// Created once the descriptor has parsed; SetEndData closes it.
        /// </summary>
        private UDisk m_UDisk;
        /// <summary>
        /// Final buffer length, set just before SetEndData, which adds 512 to it to get the file
        /// size.
        /// </summary>
        private int m_nDataLen;
        /// <summary>
        /// Output buffer grown with CopyByte. Glyph positions in the tables are measured from its
        /// start, including the 2-byte prefix.
        /// </summary>
        private byte[] m_ByteData;

        /// <summary>
        /// Font descriptor. Of its fields, only baseline, width and rotate affect the output.
        /// </summary>
        private __HPFONTHEAD m_Font_Header;
        /// <summary>
        /// Header of the glyph currently being parsed; the same field is reused for every glyph.
        /// </summary>
        private __HPFONTDATA m_Char_Header;

        /// <summary>
        /// Two 512-entry tables indexed by character code, giving the 512-byte sector of each glyph
        /// and its offset inside that sector. An entry of 0xFFFF means no glyph was seen for that
        /// code.
        /// </summary>
        private __EXFONTINDEX m_ExIndex;

        public UDisk_Font_BitMap(string SourceFile, string DownloadFile, string ObjectName)
        {
            try
            {
                // The file is read as raw bytes through BaseStream.
                System.IO.StreamReader sr = new System.IO.StreamReader(SourceFile);
                byte[] SourceData = new byte[sr.BaseStream.Length];
                sr.BaseStream.Read(SourceData, 0, SourceData.Length);
                sr.Close();

                int nPos = -1;
                for (int i = 0; i < SourceData.Length - 1; i++)
                {
                    // Parsing starts just after the first 0x7E 0x4A pair. Without that pair the
                    // constructor returns with no output.
                    if (SourceData[i] == 0x7E && SourceData[i + 1] == 0x4A)
                    {
                        nPos = i + 2;
                        break;
                    }
                }

                if (nPos == -1)
                {
                    return;
                }

                char ch;
                byte[] aryData;
                bool bFlag = false;

                int nFontPos = 0; // 字型檔位置
                // After a ')' followed by 's', digits accumulate into nFontPos until a 'W', and
                // parsing resumes after the 'W'. Example: )s80W gives 80.
                for (int i = nPos; i < SourceData.Length - 1; i++)
                {
                    if (bFlag == true)
                    {
                        ch = (char)SourceData[i];
                        if (Func.IsNumeric(ch.ToString()))
                        {
                            nFontPos = nFontPos * 10 + int.Parse(ch.ToString());
                        }

                        if (ch == 'W')
                        {
                            nPos = i + 1;
                            break;
                        }
                    }

                    // The flag is set on the ')' byte, so counting begins on the next pass with
                    // the 's', which is not a digit.
                    if (SourceData[i] == ')' && SourceData[i + 1] == 's')
                    {
                        bFlag = true;
                    }
                }

                // With no ')s' pair after the marker, the constructor returns with no output.
                if (bFlag == false)
                {
                    return;
                }

                // 解析表頭
                m_Font_Header = new TelleRo.__HPFONTHEAD();
                // GetUInt16 and GetInt16 pass two bytes in file order to BitConverter. On a
                // little-endian machine a big-endian source value therefore comes out
                // byte-swapped.
                m_Font_Header.font_size = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.descriptor_format = SourceData[nPos++];
                m_Font_Header.font_type = SourceData[nPos++];
                m_Font_Header.reservred1 = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.baseline = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.cell_width = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.cell_height = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.rotate = SourceData[nPos++];
                m_Font_Header.spacing = (char)SourceData[nPos++];
                m_Font_Header.symbol_set = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.width = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.height = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.xHeight = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.width_type = (char)SourceData[nPos++];
                m_Font_Header.style = SourceData[nPos++];
                m_Font_Header.stroke_weight = (char)SourceData[nPos++];
                m_Font_Header.typeface_LSB = SourceData[nPos++];
                m_Font_Header.typeface_MSB = SourceData[nPos++];
                m_Font_Header.serif_style = SourceData[nPos++];
                m_Font_Header.reservred2 = this.GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.underline_distance = (char)SourceData[nPos++];
                m_Font_Header.underline_height = SourceData[nPos++]; // char to byte and change definition
                m_Font_Header.text_height = this.GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.text_width = this.GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.reservred3 = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.reservred4 = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.pitch_extended = SourceData[nPos++];
                m_Font_Header.height_extended = SourceData[nPos++];
                m_Font_Header.cap_height_data = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.reservred5 = GetUInt16(ref SourceData, ref nPos);
                m_Font_Header.reservred6 = GetUInt16(ref SourceData, ref nPos);

                m_Font_Header.font_name = new char[16];
                for (int i = 0; i < m_Font_Header.font_name.Length; i++)
                {
                    m_Font_Header.font_name[i] = (char)SourceData[nPos++];
                }

                // Only baseline and width are swapped back. Example: bytes 0x00 0x18 read as
                // 0x1800 and become 24.
                m_Font_Header.baseline = (ushort)(((m_Font_Header.baseline >> 0x08) & 0x00FF) | ((m_Font_Header.baseline << 0x08) & 0xFF00));
                m_Font_Header.width = (ushort)(((m_Font_Header.width >> 0x08) & 0x00FF) | ((m_Font_Header.width << 0x08) & 0xFF00));

                // nBytes is width divided by 4; width 96 gives 24. It is stored high byte first as
                // the first two output bytes.
                uint nBytes = (uint)m_Font_Header.width;
                nBytes = nBytes >> 2;

                // 解析資料
                // 指定檔案
                m_UDisk = new TelleRo.UDisk(DownloadFile);
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.FONT);
                // 指定暫存檔檔名
                if (m_Font_Header.rotate == 0)
                {
                    // A zero rotate byte keeps the object name; any other value is appended to it
                    // as a character.
                    m_UDisk.SetFileName(ObjectName);
                }
                else
                {
                    m_UDisk.SetFileName(ObjectName + ((char)m_Font_Header.rotate).ToString());
                }

                // 指定暫存檔的特殊識別序號
                m_UDisk.SetSpecialID(ObjectName[0]);
                // 寫入標記
                m_UDisk.SetMark("LABEL");

                // Both tables start at 0xFFFF so that codes without a glyph stay marked as absent.
                m_ExIndex.Sector = new ushort[512];
                m_ExIndex.Index = new ushort[512];
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    m_ExIndex.Sector[i] = 0xFFFF;
                    m_ExIndex.Index[i] = 0xFFFF;
                }
                // Because of this 2-byte prefix, the first glyph lands at offset 2 in sector 0.
                m_ByteData = new byte[2];
                m_ByteData[0] = this.HIBYTE(nBytes);
                m_ByteData[1] = this.LOBYTE(nBytes);

                // Each glyph starts at 0x1B 0x2A. i += 3 skips those two bytes and one more, and
                // the digits before 'E' form the character code.
                for (int i = nPos; i < SourceData.Length - 1; i++)
                {
                    if (SourceData[i] == 0x1B && SourceData[i + 1] == 0x2A)
                    {
                        int nCode = 0;

                        i += 3;
                        for (int j = i; j < SourceData.Length; j++)
                        {
                            ch = (char)SourceData[j];
                            if (Func.IsNumeric(ch.ToString()))
                            {
                                nCode = nCode * 10 + int.Parse(ch.ToString());
                            }
                            if (SourceData[j] == 'E')
                            {
                                i = j + 1;
                                break;
                            }
                        }

                        // nCount collects the digits before 'W' in the 0x1B 0x28 sequence; j += 3
                        // skips that pair and one more byte.
                        int nCount = 0;
                        for (int j = i; j < SourceData.Length; j++)
                        {
                            if (SourceData[j] == 0x1B && SourceData[j + 1] == 0x28)
                            {
                                j += 3;
                                for (int z = j; z < SourceData.Length; z++)
                                {
                                    ch = (char)SourceData[z];
                                    if (Func.IsNumeric(ch.ToString()))
                                    {
                                        nCount = nCount * 10 + int.Parse(ch.ToString());
                                    }
                                    if (SourceData[z] == 'W')
                                    {
                                        j = z + 1;
                                        break;
                                    }
                                }

                                // The 16-byte glyph header is read only when more than 15 bytes
                                // remain after j: six single bytes, then five 16-bit values.
                                if (SourceData.Length > j + 15)
                                {
                                    m_Char_Header.format = SourceData[j++];
                                    m_Char_Header.continuation = (char)SourceData[j++];
                                    m_Char_Header.descriptoer_size = SourceData[j++];
                                    m_Char_Header.classes = SourceData[j++];
                                    m_Char_Header.orientation = SourceData[j++];
                                    m_Char_Header.reserved = (char)SourceData[j++];
                                    m_Char_Header.DrawInfo.widthDot = GetInt16(ref SourceData, ref j);
                                    m_Char_Header.DrawInfo.charHeight = GetInt16(ref SourceData, ref j);
                                    m_Char_Header.DrawInfo.xOffset = GetInt16(ref SourceData, ref j);
                                    m_Char_Header.DrawInfo.yOffset = GetInt16(ref SourceData, ref j);
                                    m_Char_Header.DrawInfo.deltax = GetInt16(ref SourceData, ref j);
                                }

                                short[] nTempBytes = new short[5];
                                nTempBytes[0] = m_Char_Header.DrawInfo.widthDot;
                                nTempBytes[1] = m_Char_Header.DrawInfo.charHeight;
                                nTempBytes[2] = m_Char_Header.DrawInfo.xOffset;
                                nTempBytes[3] = m_Char_Header.DrawInfo.yOffset;
                                nTempBytes[4] = m_Char_Header.DrawInfo.deltax;

                                // The values are moved into place: the first two read become
                                // xOffset and yOffset and the next two widthDot and charHeight,
                                // each byte-swapped. deltax is byte-swapped and then shifted right
                                // by 2, which divides it by 4.
                                m_Char_Header.DrawInfo.widthDot = (short)(((nTempBytes[2] >> 0x08) & 0x00FF) | ((nTempBytes[2] << 0x08) & 0xFF00));
                                m_Char_Header.DrawInfo.charHeight = (short)(((nTempBytes[3] >> 0x08) & 0x00FF) | ((nTempBytes[3] << 0x08) & 0xFF00));
                                m_Char_Header.DrawInfo.deltax = (short)((((nTempBytes[4] >> 0x08) & 0x00FF) | ((nTempBytes[4] << 0x08) & 0xFF00)) >> 2);
                                m_Char_Header.DrawInfo.xOffset = (short)(((nTempBytes[0] >> 0x08) & 0x00FF) | ((nTempBytes[0] << 0x08) & 0xFF00));
                                m_Char_Header.DrawInfo.yOffset = (short)(((nTempBytes[1] >> 0x08) & 0x00FF) | ((nTempBytes[1] << 0x08) & 0xFF00));
                                // yOffset becomes a distance from the font baseline: baseline 20
                                // and a source value of 18 give 2.
                                m_Char_Header.DrawInfo.yOffset = (short)(m_Font_Header.baseline - m_Char_Header.DrawInfo.yOffset);

                                // Records where this glyph starts, before its header is appended.
                                // A buffer length of 1030 gives sector 2, offset 6. A code of 512
                                // or more throws here, and the catch ends the conversion.
                                m_ExIndex.Sector[nCode] = (ushort)(m_ByteData.Length / 512);
                                m_ExIndex.Index[nCode] = (ushort)(m_ByteData.Length & 0x1FF);

                                // Each glyph record begins with the five 16-bit values, 10 bytes
                                // in BitConverter byte order.
                                aryData = BitConverter.GetBytes(m_Char_Header.DrawInfo.widthDot);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                                aryData = BitConverter.GetBytes(m_Char_Header.DrawInfo.charHeight);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                                aryData = BitConverter.GetBytes(m_Char_Header.DrawInfo.xOffset);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                                aryData = BitConverter.GetBytes(m_Char_Header.DrawInfo.yOffset);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                                aryData = BitConverter.GetBytes(m_Char_Header.DrawInfo.deltax);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);

                                // Row width in bytes is the dot width rounded up to whole bytes:
                                // 12 dots need 2 bytes, 20 dots need 3.
                                int nBytes1 = (m_Char_Header.DrawInfo.widthDot + 7) / 8;
                                aryData = new byte[nBytes1];
                                for (int z = 0; z < m_Char_Header.DrawInfo.charHeight; z++)
                                {
                                    // charHeight rows are copied straight from the source,
                                    // starting right after the glyph header.
                                    Array.Copy(SourceData, j, aryData, 0, nBytes1);
                                    j = j + nBytes1;
                                    m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);

                                    // even number alert
                                    if (nBytes1 % 2 == 1)
                                    {
                                        // An odd-length row gets one zero byte so that every
                                        // stored row has an even length; a 3-byte row becomes 4.
                                        aryData = new byte[1];
                                        aryData[0] = 0x00;
                                        m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                                        aryData = new byte[nBytes1];
                                    }
                                }

                                // Search point调整
                                i = j - 1;

                                // The outer search resumes at j after its own increment. The inner
                                // search stops at this glyph's first 0x1B 0x28.
                                break;
                            }
                        }
                    }
                }

                // Glyph data is padded with 0xFF up to a multiple of 512 so the tables start on a
                // sector boundary. A length of 1030 gains 506 bytes.
                if (m_ByteData.Length % 512 != 0)
                {
                    int nEmptyCnt = 512 - m_ByteData.Length % 512;
                    // Padding 0xFF
                    for (int i = 0; i < nEmptyCnt; i++)
                    {
                        aryData = new byte[1];
                        aryData[0] = 0xFF;
                        m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                    }
                }

                //' sector
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    // The sector table is written first, 512 two-byte entries, then the offset
                    // table, adding 2048 bytes in all.
                    aryData = BitConverter.GetBytes(m_ExIndex.Sector[i]);
                    m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                }
                //' offset
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    aryData = BitConverter.GetBytes(m_ExIndex.Index[i]);
                    m_ByteData = m_UDisk.CopyByte(m_ByteData, aryData);
                }

                m_UDisk.Write(m_ByteData);
                // This length includes both tables; SetEndData adds 512 to it for the file size.
                m_nDataLen = m_ByteData.Length;

                // 設定檔案資訊
                SetEndData();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the two bytes at nPos, advances nPos by 2, and combines them in machine byte
        /// order.
        /// </summary>
        private UInt16 GetUInt16(ref byte[] ByteArray, ref int nPos)
        {
            byte[] abytHight = { ByteArray[nPos++], ByteArray[nPos++] };
            return BitConverter.ToUInt16(abytHight, 0);
        }

        /// <summary>
        /// Signed counterpart of GetUInt16, with the same two-byte advance.
        /// </summary>
        private short GetInt16(ref byte[] ByteArray, ref int nPos)
        {
            byte[] abytHight = { ByteArray[nPos++], ByteArray[nPos++] };
            return BitConverter.ToInt16(abytHight, 0);
        }

        /// <summary>
        /// Returns bits 8-15 of y; higher bits are dropped.
        /// </summary>
        private byte HIBYTE(uint y)
        {
            return (byte)((y & 0xFF00) >> 8);
        }

        /// <summary>
        /// Returns bits 0-7 of y.
        /// </summary>
        private byte LOBYTE(uint y)
        {
            return (byte)(y & 0xFF);
        }

        /// <summary>
        /// 設定暫存檔結構
        /// </summary>
        public void SetEndData()
        {
            // Sizes come from m_nDataLen plus a 512-byte header. The remaining fields are fixed
            // values, and the UDisk is closed last.
            try
            {
                // 指定暫存檔長度 Header(512) + Data
                m_UDisk.SetFileSize((uint)(512 + m_nDataLen));
                // 指定暫存檔實際長度
                m_UDisk.SetRealSize((uint)(m_nDataLen));
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(TelleRo.__FILETYPE.FONT);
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
