/*
 * Converts font and label source data into UDisk download files, and declares two enums. Each
 * class does all its work in its constructor: it reads the source bytes, finds a marker, parses a
 * header, builds a payload array, then creates a UDisk on the target path, sets its header fields
 * and writes the payload. The constructor then calls SetEndData, which records the payload size,
 * resets the data-info fields and closes the UDisk, so it must run after Write. The Asia class
 * masks its payload in 1000-byte blocks; the bitmap class repacks HP character cells into
 * 512-byte-aligned data followed by a sector/offset index. The TTF class copies a sized block; the
 * label class copies bytes up to the last 'E'. Errors are shown in a message box and not rethrown,
 * so callers always see a normal return.
 */
using System;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Editors;
using System.IO;
using System.Windows.Forms;
using QLabelSDK;
using System.Management;
using System.Net.Sockets;

namespace TelleRo
{
    #region -------------下载資料型態------
    /// <summary>
    /// Builds an ASIA_FONT UDisk file from a source whose header sits after a 0x7E marker. The
    /// payload is an 8-byte parameter block followed by TotalSize font bytes, masked block by
    /// block.
    /// </summary>
    public class UDisk_Font_Asia
    {
        UDisk m_UDisk;
        /// <summary>
        /// Set from the byte after 0x7E, and written as the second payload byte.
        /// </summary>
        __ARIA m_nLanguage;
        __ASIAFONTPARAM m_AsiaFontPara;
        byte[] m_ByteData;
        int m_nDataLen = 0;
        /// <summary>
        /// Block length for the XOR mask; the last block may be shorter.
        /// </summary>
        const int CHECKSUMCNT = 1000;
        byte m_cCheckSum;   // 每1000bytes的checksum

        /// <summary>
        /// SaveFileName is set only once the header line parses; an early return leaves it
        /// unchanged and creates no UDisk.
        /// </summary>
        public UDisk_Font_Asia(string SourceFile, string DownloadFile, ref string SaveFileName)
        {
            try
            {
                m_AsiaFontPara.fontType = '\0';
                StreamReader objReader = new StreamReader(SourceFile);   //檔案路徑必須存在
                byte[] data = new byte[objReader.BaseStream.Length];
                objReader.BaseStream.Read(data, 0, data.Length);
                objReader.Close();
                int nPos = -1;

                // Scans for 0x7E followed by one of four letters that pick the language; the first
                // match wins.
                m_nLanguage = __ARIA.None;
                for (int i = 0; i < data.Length - 1; i++)
                {
                    if (data[i] == 0x7E)
                    {
                        if (data[i + 1] == 0x43)
                            m_nLanguage = __ARIA.BIG5_FONT;
                        else if (data[i + 1] == 0x63)
                            m_nLanguage = __ARIA.GB_FONT;
                        else if (data[i + 1] == 0x46)
                            m_nLanguage = __ARIA.KOREAN_FONT;
                        else if (data[i + 1] == 0x66)
                            m_nLanguage = __ARIA.JIS_FONT;
                    }
                    if (m_nLanguage != __ARIA.None)
                    {
                        // Skips the marker, the language letter and one more byte, so nPos lands
                        // on the header text.
                        nPos = i + 3;
                        break;
                    }
                }
                // No recognised marker: nothing is written.
                if (m_nLanguage == __ARIA.None) return;

                //查目標字型
                for (int i = nPos; i < data.Length; i++)
                {
                    // The header line ends at the first CR; temp keeps the CR, which uint.Parse
                    // accepts as trailing white space in parts[5].
                    if (data[i] == 0x0D)
                    {
                        byte[] temp = new byte[i - nPos + 1];
                        Array.Copy(data, nPos, temp, 0, temp.Length);
                        string strLine = GlobalData.DefaultEncoding.GetString(temp);
                        string[] parts = strLine.Split(',');

                        // The header must have exactly six comma fields: id, name, width, height,
                        // single-byte offset and total size.
                        if (parts.Length != 6) return;

                        // Only the first character of the id field is parsed, so it must be a
                        // single digit.
                        m_AsiaFontPara.id = byte.Parse(parts[0].Substring(0, 1));
                        // The id is turned into a letter by adding 0x40, e.g. id 1 gives 'A', so a
                        // name field "Ming" becomes "AAMing".
                        m_AsiaFontPara.Name = "A" + Convert.ToChar(m_AsiaFontPara.id + 0x40).ToString() + parts[1];
                        m_AsiaFontPara.fontWidth = uint.Parse(parts[2]);
                        m_AsiaFontPara.fontHeight = uint.Parse(parts[3]);
                        m_AsiaFontPara.SingleByteOffset = uint.Parse(parts[4]);
                        m_AsiaFontPara.TotalSize = uint.Parse(parts[5]);

                        // Font data starts right after the CR.
                        nPos = i + 1;	//因為末尾有換行符號
                        break;
                    }
                }
                SaveFileName = m_AsiaFontPara.Name + ".AFNT";

                m_UDisk = new UDisk(DownloadFile);
                m_UDisk.SetFileType(__FILETYPE.ASIA_FONT);
                m_UDisk.SetFileName(m_AsiaFontPara.Name);
                m_UDisk.SetDataInfo_TotalSize(m_AsiaFontPara.TotalSize);
                m_UDisk.SetSpecialID(m_AsiaFontPara.id);
                m_UDisk.SetMark("LABEL");
                // Room for the 8 parameter bytes plus TotalSize data bytes; m_nDataLen is the
                // write cursor into it.
                m_ByteData = new byte[8 + m_AsiaFontPara.TotalSize];

                // Parameter block: a zero byte, the language, width and height truncated to one
                // byte each, then SingleByteOffset in four bytes, lowest first.
                m_ByteData[m_nDataLen++] = 0;
                m_ByteData[m_nDataLen++] = (byte)m_nLanguage;
                m_ByteData[m_nDataLen++] = (byte)m_AsiaFontPara.fontWidth;
                m_ByteData[m_nDataLen++] = (byte)m_AsiaFontPara.fontHeight;
                m_ByteData[m_nDataLen++] = (byte)(m_AsiaFontPara.SingleByteOffset >> 0 & 0xFF);
                m_ByteData[m_nDataLen++] = (byte)(m_AsiaFontPara.SingleByteOffset >> 8 & 0xFF);
                m_ByteData[m_nDataLen++] = (byte)(m_AsiaFontPara.SingleByteOffset >> 16 & 0xFF);
                m_ByteData[m_nDataLen++] = (byte)(m_AsiaFontPara.SingleByteOffset >> 24 & 0xFF);
                uint j = 0;
                m_cCheckSum = 0;
                // Copies font bytes while keeping a running XOR of the current block in
                // m_cCheckSum.
                for (int i = nPos; i < data.Length; i++)
                {
                    m_ByteData[m_nDataLen++] = data[i];
                    m_cCheckSum ^= data[i];
                    j++;
                    // A block ends every 1000 bytes or when TotalSize bytes have been copied,
                    // whichever comes first.
                    if ((j % CHECKSUMCNT == 0) || (j == m_AsiaFontPara.TotalSize))
                    {
                        // Length of the block just finished: for TotalSize 2500 the last block has
                        // 2500 % 1000 = 500 bytes; a full block gives 0, set to 1000 below.
                        int nLen = (int)j % CHECKSUMCNT;

                        if (nLen == 0) nLen = CHECKSUMCNT;
                        // Each byte of the block is XORed with the block's XOR, e.g. bytes
                        // 0x01,0x02 have XOR 0x03 and are stored as 0x02,0x01.
                        for (int k = (m_nDataLen - nLen); k < m_nDataLen; k++)
                            m_ByteData[k] ^= m_cCheckSum;   // 檢查和
                        // The XOR restarts for the next block.
                        m_cCheckSum = 0;
                        i++;
                    }
                    // Stops at TotalSize even if the source holds more bytes.
                    if (j >= m_AsiaFontPara.TotalSize) break;
                }

                m_UDisk.Write(m_ByteData);
                // Write must come before SetEndData, which closes the UDisk.
                SetEndData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Finishes the UDisk header: file size is the header plus the payload, and the data-info
        /// fields, including TotalSize set in the constructor, are reset to zero before the fixed
        /// type codes and 0x55AA effect flag are set. Close comes last.
        /// </summary>
        public void SetEndData()
        {
            try
            {
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_ByteData.Length));
                m_UDisk.SetRealSize((uint)m_ByteData.Length);
                m_UDisk.SetFileType(__FILETYPE.ASIA_FONT);
                m_UDisk.SetDataInfo_TotalSize(0);
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                m_UDisk.SetDataInfo_HeightDot(0);
                m_UDisk.SetDataInfo_WidthDot(0);
                m_UDisk.SetDataInfo_CellBaseline(0);
                m_UDisk.SetDataInfo_WidthSpace(0);
                m_UDisk.SetDataInfo_CharNumber(0);
                m_UDisk.SetDataInfo_Reserve(0);
                m_UDisk.SetDataInfo_Orientation(0);
                m_UDisk.SetDataInfo_DataType(128);
                m_UDisk.SetDataInfo_FileKind(0x80);
                m_UDisk.SetDataInfo_ProgramLanguage(0x01);
                m_UDisk.SetEffectFlag(0x55AA);
                m_UDisk.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
    }

    /// <summary>
    /// Builds a FONT UDisk file from an HP bitmap font: a 2-byte pitch, each character's five draw
    /// values and bit rows, 0xFF padding to a 512-byte boundary, then a 512-entry sector table and
    /// a 512-entry offset table.
    /// </summary>
    public class UDisk_Font_BitMap // HP Font 檔案存在Read中
    {
        UDisk m_UDisk;
        byte[] m_ByteData;
        int m_nDataLen = 0;
        __HPFONTHEAD m_Font_Header;
        __HPFONTDATA m_Char_Header;
        /// <summary>
        /// Per-character location: Sector is the payload offset divided by 512 and Index the
        /// remainder; 0xFFFF marks an unused code.
        /// </summary>
        __EXFONTINDEX m_ExIndex;

        /// <summary>
        /// ObjectName must be non-empty, as its first character becomes the special ID; an empty
        /// name throws and is reported by the catch.
        /// </summary>
        public UDisk_Font_BitMap(string SourceFile, string DownloadFile, string ObjectName)
        {
            try
            {
                StreamReader objReader = new StreamReader(SourceFile);   //檔案路徑必須存在
                byte[] data = new byte[objReader.BaseStream.Length];
                objReader.BaseStream.Read(data, 0, data.Length);
                objReader.Close();
                char ch;
                int nPos = -1;
                byte[] Font_index = null;

                //確認字型並取出參數
                for (int i = 0; i < data.Length - 1; i++)
                {
                    // The font section starts after the bytes 0x7E 0x4A; without them nothing is
                    // written.
                    if ((data[i] == 0x7E) && (data[i + 1] == 0x4A))
                    {
                        nPos = i + 2;
                        break;
                    }
                }
                if (nPos == -1) return;

                //產生 Font Header
                bool bPitch = false;
                int PitchData = 0;
                // Once the bytes ")s" are seen, digits are accumulated into PitchData until 'W',
                // and nPos moves past the 'W' to the binary header. PitchData is not used
                // afterwards.
                for (int i = nPos; i < data.Length - 1; i++)
                {
                    if (bPitch)
                    {
                        ch = (char)data[i];

                        if (Func.IsNumeric(ch.ToString())) PitchData = (PitchData * 10 + int.Parse(ch.ToString()));

                        if (ch == 'W')
                        {
                            nPos = i + 1;
                            break;
                        }
                    }
                    // This test runs after the bPitch branch, so digit collection starts on the
                    // next byte.
                    if (data[i] == 0x29 && data[i + 1] == 0x73)
                        bPitch = true;
                }

                if (!bPitch) return;   // 沒參數，不為 HP 字型
                m_Font_Header = new __HPFONTHEAD();
                // Reads the fixed header fields in order; nPos advances by one or two bytes per
                // field, so the field order must match the source layout exactly.
                m_Font_Header.font_size = GetUInt16(ref data, ref nPos);
                m_Font_Header.descriptor_format = data[nPos++];
                m_Font_Header.font_type = data[nPos++];
                m_Font_Header.reservred1 = GetUInt16(ref data, ref nPos);
                m_Font_Header.baseline = GetUInt16(ref data, ref nPos);
                m_Font_Header.cell_width = GetUInt16(ref data, ref nPos);
                m_Font_Header.cell_height = GetUInt16(ref data, ref nPos);
                m_Font_Header.rotate = data[nPos++];
                m_Font_Header.spacing = (char)data[nPos++];
                m_Font_Header.symbol_set = GetUInt16(ref data, ref nPos);
                m_Font_Header.width = GetUInt16(ref data, ref nPos);
                m_Font_Header.height = GetUInt16(ref data, ref nPos);
                m_Font_Header.xHeight = GetUInt16(ref data, ref nPos);
                m_Font_Header.width_type = (char)data[nPos++];
                m_Font_Header.style = data[nPos++];
                m_Font_Header.stroke_weight = (char)data[nPos++];
                m_Font_Header.typeface_LSB = data[nPos++];
                m_Font_Header.typeface_MSB = data[nPos++];
                m_Font_Header.serif_style = data[nPos++];
                m_Font_Header.reservred2 = GetUInt16(ref data, ref nPos);
                m_Font_Header.underline_distance = (char)data[nPos++];
                m_Font_Header.underline_height = data[nPos++];
                m_Font_Header.text_height = GetUInt16(ref data, ref nPos);
                m_Font_Header.text_width = GetUInt16(ref data, ref nPos);
                m_Font_Header.reservred3 = GetUInt16(ref data, ref nPos);
                m_Font_Header.reservred4 = GetUInt16(ref data, ref nPos);
                m_Font_Header.pitch_extended = data[nPos++];
                m_Font_Header.height_extended = data[nPos++];
                m_Font_Header.cap_height_data = GetUInt16(ref data, ref nPos);
                m_Font_Header.reservred5 = GetUInt16(ref data, ref nPos);
                m_Font_Header.reservred6 = GetUInt16(ref data, ref nPos);
                // The 16-byte font name closes the header and leaves nPos at the first character
                // sequence.
                m_Font_Header.font_name = new char[16];
                for (int i = 0; i < m_Font_Header.font_name.Length; i++)
                    m_Font_Header.font_name[i] = (char)data[nPos++];

                //轉成 HW1000 的格式
                m_Font_Header.baseline = (ushort)(((m_Font_Header.baseline >> 8) & 0xFF) | (m_Font_Header.baseline << 8 & 0xFF00));
                m_Font_Header.width = (ushort)(((m_Font_Header.width >> 8) & 0xFF) | (m_Font_Header.width << 8 & 0xFF00));

                // Pitch is width divided by 4, e.g. 40 gives 10.
                uint Pitch = m_Font_Header.width;
                Pitch >>= 2;

                m_UDisk = new UDisk(DownloadFile);
                m_UDisk.SetFileType(__FILETYPE.FONT);
                // A non-zero rotate byte is appended to the file name as a character.
                if (m_Font_Header.rotate == 0)
                    m_UDisk.SetFileName(ObjectName);
                else
                    m_UDisk.SetFileName(ObjectName + ((char)m_Font_Header.rotate).ToString());
                m_UDisk.SetSpecialID((byte)ObjectName[0]);
                m_UDisk.SetMark("LABEL");

                //設定外部索引表
                m_ExIndex.Sector = new ushort[512];
                m_ExIndex.Index = new ushort[512];
                // Every code starts as unused; only codes found below are filled in.
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    m_ExIndex.Sector[i] = 0xFFFF;
                    m_ExIndex.Index[i] = 0xFFFF;
                }

                //HW1000 的參數重新排序
                m_ByteData = new byte[2];
                m_ByteData[0] = HIBYTE(Pitch);
                m_ByteData[1] = LOBYTE(Pitch);

                //查目標字型
                for (int i = nPos; i < data.Length - 1; i++)
                {
                    // ESC '*' opens a character code: the next three bytes are skipped and digits
                    // up to 'E' form nIndex. Codes must be below 512, the size of the index
                    // tables.
                    if (data[i] == 0x1B && data[i + 1] == 0x2A)
                    {
                        int nIndex = 0;
                        i += 3;

                        int nPos1 = i;
                        for (int j = nPos1; j < data.Length; j++)
                        {
                            ch = (char)data[j];

                            if (Func.IsNumeric(ch.ToString())) nIndex = (nIndex * 10 + int.Parse(ch.ToString()));

                            if (data[j] == 'E')
                            {
                                i = j + 1;
                                break;
                            }
                        }

                        int nWidth = 0;
                        int n1 = i;
                        for (int j = n1; j < data.Length; j++)
                        {
                            // ESC '(' opens the character data: digits up to 'W' go into nWidth,
                            // which is not used afterwards; the descriptor follows the 'W'.
                            if (data[j] == 0x1B && data[j + 1] == 0x28)
                            {
                                j += 3;
                                for (int k = j; k < data.Length; k++)
                                {
                                    ch = (char)data[k];

                                    if (Func.IsNumeric(ch.ToString())) nWidth = (nWidth * 10 + int.Parse(ch.ToString()));

                                    if (data[k] == 'W')
                                    {
                                        j = k + 1;
                                        break;
                                    }
                                }

                                // The descriptor is read only when more than 15 bytes remain;
                                // otherwise the previous character's values are reused.
                                if (data.Length > (j + 15))
                                {
                                    m_Char_Header.format = data[j++];
                                    m_Char_Header.continuation = (char)data[j++];
                                    m_Char_Header.descriptoer_size = data[j++];
                                    m_Char_Header.classes = data[j++];
                                    m_Char_Header.orientation = data[j++];
                                    m_Char_Header.reserved = (char)data[j++];
                                    // Five values read in source order into widthDot, charHeight,
                                    // xOffset, yOffset and deltax; the remap below moves them into
                                    // their meaning.
                                    m_Char_Header.DrawInfo.widthDot = GetInt16(ref data, ref j);    // Char_BBox 列表
                                    m_Char_Header.DrawInfo.charHeight = GetInt16(ref data, ref j);
                                    m_Char_Header.DrawInfo.xOffset = GetInt16(ref data, ref j);
                                    m_Char_Header.DrawInfo.yOffset = GetInt16(ref data, ref j);
                                    m_Char_Header.DrawInfo.deltax = GetInt16(ref data, ref j);
                                }

                                short[] DrawInfo = new short[5];
                                DrawInfo[0] = m_Char_Header.DrawInfo.widthDot;
                                DrawInfo[1] = m_Char_Header.DrawInfo.charHeight;
                                DrawInfo[2] = m_Char_Header.DrawInfo.xOffset;
                                DrawInfo[3] = m_Char_Header.DrawInfo.yOffset;
                                DrawInfo[4] = m_Char_Header.DrawInfo.deltax;

                                //轉成 HW1000 的格式
                                m_Char_Header.DrawInfo.widthDot = (short)(((DrawInfo[2] >> 8) & 0xFF) | (DrawInfo[2] << 8 & 0xFF00));
                                m_Char_Header.DrawInfo.charHeight = (short)(((DrawInfo[3] >> 8) & 0xFF) | (DrawInfo[3] << 8 & 0xFF00));
                                // deltax is swapped and divided by 4, like Pitch.
                                m_Char_Header.DrawInfo.deltax = (short)((((DrawInfo[4] >> 8) & 0xFF) | (DrawInfo[4] << 8 & 0xFF00)) >> 2);
                                m_Char_Header.DrawInfo.xOffset = (short)(((DrawInfo[0] >> 8) & 0xFF) | (DrawInfo[0] << 8 & 0xFF00));
                                m_Char_Header.DrawInfo.yOffset = (short)(((DrawInfo[1] >> 8) & 0xFF) | (DrawInfo[1] << 8 & 0xFF00));

                                //取出 Cell height 和 baseline
                                m_Char_Header.DrawInfo.yOffset = (short)(m_Font_Header.baseline - m_Char_Header.DrawInfo.yOffset);

                                //計算索引表
                                m_ExIndex.Sector[nIndex] = (ushort)((m_ByteData.Length / 512) & 0xffff);
                                m_ExIndex.Index[nIndex] = (ushort)((m_ByteData.Length % 512) & 0xffff);

                                //設定字型資料
                                Font_index = BitConverter.GetBytes(m_Char_Header.DrawInfo.widthDot);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                                Font_index = BitConverter.GetBytes(m_Char_Header.DrawInfo.charHeight);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                                Font_index = BitConverter.GetBytes(m_Char_Header.DrawInfo.xOffset);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                                Font_index = BitConverter.GetBytes(m_Char_Header.DrawInfo.yOffset);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                                Font_index = BitConverter.GetBytes(m_Char_Header.DrawInfo.deltax);
                                m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);

                                // Bytes per row, rounded up: a width of 13 dots gives 2 bytes, 5
                                // dots gives 1.
                                int Len = (m_Char_Header.DrawInfo.widthDot + 7) / 8;
                                Font_index = new byte[Len];
                                for (int k = 0; k < m_Char_Header.DrawInfo.charHeight; k++)
                                {
                                    Array.Copy(data, j, Font_index, 0, Len);
                                    j += Len;

                                    m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);

                                    // Odd-length rows get one zero byte, so each row takes an even
                                    // number of bytes; Font_index is then reallocated for the next
                                    // row.
                                    if (Len % 2 == 1)
                                    {
                                        Font_index = new byte[1];
                                        Font_index[0] = 0;
                                        m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                                        Font_index = new byte[Len];
                                    }
                                }
                                // Resumes the outer scan at the last byte read, so the loop's i++
                                // lands on the next unread byte.
                                i = j - 1;
                                break;
                            }
                        }
                    }
                }

                //對齊地址區塊命令-需要對齊每個區塊512個位元組
                if ((m_ByteData.Length % 512) != 0)
                {
                    int Len = 512 - (m_ByteData.Length % 512);
                    for (int i = 0; i < Len; i++)
                    {
                        Font_index = new byte[1];
                        Font_index[0] = 0xff;
                        m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                    }
                }

                //設定外部字型索引表
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    Font_index = BitConverter.GetBytes(m_ExIndex.Sector[i]);
                    m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                }
                for (int i = 0; i < m_ExIndex.Index.Length; i++)
                {
                    Font_index = BitConverter.GetBytes(m_ExIndex.Index[i]);
                    m_ByteData = m_UDisk.CopyByte(m_ByteData, Font_index);
                }

                m_UDisk.Write(m_ByteData);
                // m_nDataLen is set only here, and SetEndData uses it for the sizes.
                m_nDataLen = m_ByteData.Length;
                SetEndData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Reads two bytes at nPos in machine byte order and advances nPos by 2.
        /// </summary>
        private ushort GetUInt16(ref byte[] ByteArray, ref int nPos)
        {
            byte[] value = new byte[2];
            value[0] = ByteArray[nPos++];
            value[1] = ByteArray[nPos++];
            return BitConverter.ToUInt16(value, 0);
        }

        /// <summary>
        /// Same as GetUInt16 but signed.
        /// </summary>
        private short GetInt16(ref byte[] ByteArray, ref int nPos)
        {
            byte[] value = new byte[2];
            value[0] = ByteArray[nPos++];
            value[1] = ByteArray[nPos++];
            return BitConverter.ToInt16(value, 0);
        }

        /// <summary>
        /// Bits 8 to 15 of y; higher bits are dropped.
        /// </summary>
        private byte HIBYTE(uint y)
        {
            return ((byte)((y & 0xFF00) >> 8));
        }

        private byte LOBYTE(uint y)
        {
            return ((byte)(y & 0xFF));
        }

        /// <summary>
        /// Same finishing steps as the other classes, with FONT as the file type and m_nDataLen as
        /// the payload size.
        /// </summary>
        public void SetEndData()
        {
            try
            {
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_nDataLen));
                m_UDisk.SetRealSize((uint)m_nDataLen);
                m_UDisk.SetFileType(__FILETYPE.FONT);
                m_UDisk.SetDataInfo_TotalSize(0);
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                m_UDisk.SetDataInfo_HeightDot(0);
                m_UDisk.SetDataInfo_WidthDot(0);
                m_UDisk.SetDataInfo_CellBaseline(0);
                m_UDisk.SetDataInfo_WidthSpace(0);
                m_UDisk.SetDataInfo_CharNumber(0);
                m_UDisk.SetDataInfo_Reserve(0);
                m_UDisk.SetDataInfo_Orientation(0);
                m_UDisk.SetDataInfo_DataType(128);
                m_UDisk.SetDataInfo_FileKind(0x80);
                m_UDisk.SetDataInfo_ProgramLanguage(0x01);
                m_UDisk.SetEffectFlag(0x55AA);
                m_UDisk.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
    }

    /// <summary>
    /// Builds a TTF or TTF_TABLE UDisk file from a source with a 0x7E 0x48 marker, a "name,size"
    /// line, and Size raw font bytes.
    /// </summary>
    public class UDisk_Font_TTF
    {
        UDisk m_UDisk;
        byte[] m_ByteData;
        int m_nDataLen = 0;

        /// <summary>
        /// FileType and SaveFileName are outputs; the extension in SaveFileName follows FileType.
        /// </summary>
        public UDisk_Font_TTF(string SourceFile, string DownloadFile, ref string SaveFileName, ref __FILETYPE FileType)
        {
            try
            {
                StreamReader objReader = new StreamReader(SourceFile);   //檔案路徑必須存在
                byte[] data = new byte[objReader.BaseStream.Length];
                objReader.BaseStream.Read(data, 0, data.Length);
                objReader.Close();
                int nPos = -1;
                string[] parts;

                //確認字型長度並取出參數
                for (int i = 0; i < data.Length - 1; i++)
                {
                    if ((data[i] == 0x7E) && (data[i + 1] == 0x48))
                    {
                        // A comma six bytes after the marker selects TTF with data at i+7; any
                        // other byte selects TTF_TABLE with data at i+13.
                        if (data[i + 6] == 0x2C)
                        {
                            nPos = i + 7;
                            FileType = __FILETYPE.TTF;
                        }
                        else
                        {
                            nPos = i + 13;
                            FileType = __FILETYPE.TTF_TABLE;
                        }
                        break;
                    }
                }

                string Name = "";
                uint Size = 0;
                for (int i = nPos; i < data.Length; i++)
                {
                    // The header line ends at the first CR and keeps it, which uint.Parse accepts
                    // as trailing white space.
                    if (data[i] == 0x0D)
                    {
                        byte[] temp = new byte[i - nPos + 1];
                        Array.Copy(data, nPos, temp, 0, temp.Length);
                        string strLine = GlobalData.DefaultEncoding.GetString(temp);
                        parts = strLine.Split(',');
                        // When the line does not split into exactly two fields, it is scanned
                        // backwards for the size.
                        if (parts.Length != 2)
                        {
                            bool bCorrect = false;
                            string tmp = "";
                            // CR and LF are skipped, digits are collected into tmp, and the first
                            // comma after a digit ends the scan. Any other byte aborts.
                            // "1My,Font,1234\r" gives name "1TTF_Font" and size "1234".
                            for (int j = temp.Length - 1; j > -1; j--)
                            {
                                if (tmp.Length > 0 && temp[j] == 0x2C)
                                {
                                    parts = new string[2];
                                    parts[0] = ((char)temp[0]).ToString() + "TTF_Font";
                                    parts[1] = tmp;
                                    bCorrect = true;
                                    break;
                                }
                                else if (temp[j] == 0x0D || temp[j] == 0x0A)
                                {
                                }
                                else if (temp[j] < 0x30 || temp[j] > 0x39)
                                {
                                    return;
                                }
                                else
                                {
                                    tmp = ((char)temp[j]).ToString() + tmp;
                                }
                            }
                            // No usable size was found: nothing is written.
                            if (!bCorrect) return;
                        }
                        Name = parts[0];
                        Size = uint.Parse(parts[1]);
                        nPos = i + 1;
                        break;
                    }
                }

                if (FileType == __FILETYPE.TTF)
                    SaveFileName = Name + ".TTF";
                else
                    SaveFileName = Name + ".TTF_TABLE";

                m_UDisk = new UDisk(DownloadFile);
                m_UDisk.SetFileType(FileType);
                m_UDisk.SetFileName(Name);
                m_UDisk.SetDataInfo_TotalSize(Size);
                // The first character of the name becomes the special ID.
                m_UDisk.SetSpecialID(((byte)Name[0]));
                m_UDisk.SetMark("LABEL");
                // The payload is exactly Size bytes; copying stops when it is full.
                m_ByteData = new byte[Size];
                for (int i = nPos; i < data.Length; i++)
                {
                    m_ByteData[m_nDataLen++] = data[i];
                    if (m_nDataLen >= Size) break;
                }
                m_UDisk.Write(m_ByteData);
                SetEndData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Unlike the other classes, the file type is not set again here; the one from the
        /// constructor stays.
        /// </summary>
        public void SetEndData()
        {
            try
            {
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_ByteData.Length));
                m_UDisk.SetRealSize((uint)m_ByteData.Length);
                m_UDisk.SetDataInfo_TotalSize(0);
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                m_UDisk.SetDataInfo_HeightDot(0);
                m_UDisk.SetDataInfo_WidthDot(0);
                m_UDisk.SetDataInfo_CellBaseline(0);
                m_UDisk.SetDataInfo_WidthSpace(0);
                m_UDisk.SetDataInfo_CharNumber(0);
                m_UDisk.SetDataInfo_Reserve(0);
                m_UDisk.SetDataInfo_Orientation(0);
                m_UDisk.SetDataInfo_DataType(128);
                m_UDisk.SetDataInfo_FileKind(0x80);
                m_UDisk.SetDataInfo_ProgramLanguage(0x01);
                m_UDisk.SetEffectFlag(0x55AA);
                m_UDisk.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
    }

    /// <summary>
    /// Builds a FORM UDisk file from label bytes, keeping everything before the last 'E'.
    /// </summary>
    public class UDisk_Label
    {
        UDisk m_UDisk;
        byte[] m_ByteData;
        string m_DownloadFile;
        string m_ObjectName;

        public UDisk_Label(byte[] SourceData, string DownloadFile, string ObjectName)
        {
            try
            {
                m_DownloadFile = DownloadFile;
                m_ObjectName = ObjectName;
                int nPos = 0;
                // Scans backwards for the last 0x45; index 0 is never checked. With no 'E', nPos
                // stays 0 and the payload is empty.
                for (int i = SourceData.Length - 1; i > 0; i--)
                {
                    if (SourceData[i] == 0x45)  //E 結束字元
                    {
                        nPos = i;
                        break;
                    }
                }
                // The 'E' itself is left out: bytes 0..nPos-1 are copied.
                m_ByteData = new byte[nPos];
                Array.Copy(SourceData, 0, m_ByteData, 0, nPos);

                // Stops only if the UDisk could not be created; body and end steps need it.
                if (!SetHeaderData()) return;
                SetBodyData();
                SetEndData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Returns false only when the UDisk constructor throws; failures in the setters are
        /// reported but still return true.
        /// </summary>
        private bool SetHeaderData()
        {
            try
            {
                m_UDisk = new UDisk(m_DownloadFile);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return false;
            }
            try
            {
                m_UDisk.SetFileType(__FILETYPE.FORM);
                m_UDisk.SetFileName(m_ObjectName);
                m_UDisk.SetMark("LABEL");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            return true;
        }

        private void SetBodyData()
        {
            try
            {
                m_UDisk.Write(m_ByteData);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// The setters and Close are in separate try blocks, so Close is attempted even if a setter
        /// throws, and errors from Close are ignored.
        /// </summary>
        public void SetEndData()
        {
            try
            {
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_ByteData.Length));
                m_UDisk.SetRealSize((uint)m_ByteData.Length);
                m_UDisk.SetFileType(__FILETYPE.FORM);
                m_UDisk.SetDataInfo_TotalSize(0);
                m_UDisk.SetDataInfo_TotalRowBytes(0);
                m_UDisk.SetDataInfo_HeightDot(0);
                m_UDisk.SetDataInfo_WidthDot(0);
                m_UDisk.SetDataInfo_CellBaseline(0);
                m_UDisk.SetDataInfo_WidthSpace(0);
                m_UDisk.SetDataInfo_CharNumber(0);
                m_UDisk.SetDataInfo_Reserve(0);
                m_UDisk.SetDataInfo_Orientation(0);
                m_UDisk.SetDataInfo_DataType(128);
                m_UDisk.SetDataInfo_FileKind(0x80);
                m_UDisk.SetDataInfo_ProgramLanguage(0x01);
                m_UDisk.SetEffectFlag(0x55AA);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            try
            {
                m_UDisk.Close();
            }
            catch (Exception) { }
        }
    }

    #endregion

    #region -------------通訊裝置------
    /// <summary>
    /// Two row-order directions.
    /// </summary>
    internal enum GRAPHIC_DIR { GRAPHIC_BOTTOM_TO_TOP, GRAPHIC_TOP_TO_BOTTOM };

    /// <summary>
    /// Result codes with fixed numeric values, so the numbers stay stable if members are reordered.
    /// </summary>
    public enum CommunicationError
    {
        Success = 0,
        OpenPortError = 1,
        SendCommandError = 2,
        NoSupportDriverPort = 3,
        NoSupportCommunication = 4,
        UnKnownException = 5,
    }

    #endregion
}
