/*
 * Wraps caller bytes, or the contents of a delimited text file, into a UDisk output file of type
 * DBASE. Both constructors follow the same steps: open a UDisk on the destination path, set its
 * type, name and mark, write one data block, store the block length in m_nDataLen, then call
 * SetEndData. That order matters because SetEndData fills the remaining header fields from
 * m_nDataLen and then closes the UDisk. The text-file constructor first builds its block with
 * getCSVData: a 96-byte header with field and record counts, then every field's bytes joined
 * together, then zero padding, then a table of 4-byte offsets. Any exception is shown in a message
 * box and swallowed, so construction itself never throws.
 */
namespace TelleRo
{
    
    
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// UDisk_DBF 的摘要描述。
    /// </summary>
    public class UDisk_DBF
    {
        /// <summary>
        /// Destination writer. It is created in each constructor and closed at the end of
        /// SetEndData.
        /// </summary>
        private UDisk m_UDisk;
        /// <summary>
        /// Byte count of the block passed to Write. SetEndData uses it for the real size and for
        /// the header-plus-data file size.
        /// </summary>
        private int m_nDataLen;

        /// <summary>
        /// 上傳 DBF 資料
        /// </summary>
        /// <param name="SourceData">資料來源</param>
        /// <param name="DownloadFile">上傳檔案</param>
        /// <param name="ObjectName">檔名</param>
        public UDisk_DBF(byte[] SourceData, string DownloadFile, string ObjectName)
        {
            // An exception from any step here is shown in a message box, and the constructor
            // returns normally with the output left unfinished.
            try
            {
                // 指定檔案
                m_UDisk = new UDisk(DownloadFile);
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(__FILETYPE.DBASE);
                // 指定暫存檔檔名
                m_UDisk.SetFileName(ObjectName);
                // 寫入標記
                m_UDisk.SetMark("LABEL");
                // 將資料寫入暫存檔
                m_UDisk.Write(SourceData);
                // 計算資料長度
                m_nDataLen = SourceData.Length;
                // 設定檔案資訊
                SetEndData();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// convert csv to dbf
        /// </summary>
        /// <param name="csvpath"></param>
        /// <param name="DownloadFile"></param>
        /// <param name="ObjectName"></param>
        /// <param name="CSV_Delimiter"></param>
        public UDisk_DBF(string csvpath, string DownloadFile, string ObjectName, string CSV_Delimiter)
        {
            // Same steps as the byte-array constructor. getCSVData must run after m_UDisk exists
            // because it builds its arrays with m_UDisk.CopyByte.
            try
            {
                // 指定檔案
                m_UDisk = new UDisk(DownloadFile);
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(__FILETYPE.DBASE);
                // 指定暫存檔檔名
                m_UDisk.SetFileName(ObjectName);
                // 寫入標記
                m_UDisk.SetMark("LABEL");
                // 將資料寫入暫存檔
                byte[] SourceData = getCSVData(csvpath, CSV_Delimiter);
                m_UDisk.Write(SourceData);
                // 計算資料長度
                m_nDataLen = SourceData.Length;
                // 設定檔案資訊
                SetEndData();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// header + dbf data + offset index
        /// </summary>
        /// <param name="csvpath"></param>
        /// <returns></returns>
        private byte[] getCSVData(string csvpath, string CSV_Delimiter)
        {
            string csvPath = csvpath;
            // Data, DataBlock and Index start empty and grow by reassigning the result of
            // CopyByte.
            byte[] Data = new byte[0];
            // Fixed 96-byte header. Bytes 0-2 and 4-19 are filled below, and the rest stay zero.
            byte[] SrgsHeader = new byte[96];
            byte[] DataBlock = new byte[0];
            byte[] Index = new byte[0];
            // Offsets are measured from the start of the final output, so the first data byte sits
            // at 96, right after the header.
            int offset = 96;

            // The index starts with the offset where the first field begins and then gains one end
            // offset per field. It therefore holds the total field count plus one entries of 4
            // bytes each.
            Index = m_UDisk.CopyByte(Index, BitConverter.GetBytes(offset));

            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvPath))
            {
                // Lines beginning with # are skipped as comments, and a quoted field may contain
                // the delimiter.
                parser.CommentTokens = new string[] { "#" };
                parser.SetDelimiters(new string[] { CSV_Delimiter });
                parser.HasFieldsEnclosedInQuotes = true;

                int fields = 0;
                int records = 0;

                // Read field colon
                while (!parser.EndOfData)
                {
                    string[] csvRow = parser.ReadFields();

                    // fields ends up as the column count of the last row read.
                    fields = csvRow.Length;
                    // Every non-comment row counts as a record, including a first row of column
                    // titles if the file has one.
                    records++;

                    // Fields are joined with no separator; only the index marks where each field
                    // ends.
                    string aaa = "";
                    foreach (string s in csvRow)
                    {
                        aaa += s;
                        // The offset advances by the field's encoded byte length, not its
                        // character count, so offsets stay correct for multibyte text.
                        offset += QLabelSDK.GlobalData.DefaultEncoding.GetByteCount(s);

                        Index = m_UDisk.CopyByte(Index, BitConverter.GetBytes(offset));
                    }

                    // Example: rows ab,c and d,ef give DataBlock abcdef and index entries 96, 98,
                    // 99, 100 and 102.
                    DataBlock = m_UDisk.CopyByte(DataBlock, QLabelSDK.GlobalData.DefaultEncoding.GetBytes(aaa));
                }

                // complement the rest of the DataBlock to fit 16
                byte[] ExBytes = new byte[16 - (DataBlock.Length % 16)];
                // With the example above, 6 % 16 = 6, so ExBytes holds 10 bytes and header plus
                // data reach 112.
                for (int i = 0; i < ExBytes.Length; i++)
                {
                    ExBytes[i] = 0;
                }

                // Bytes 4-7 hold the value 1, bytes 8-11 the field count and bytes 12-15 the
                // record count, each least significant byte first. Byte 3 stays zero.
                int nPos = 4;
                SrgsHeader[0] = (byte)'C';
                SrgsHeader[1] = (byte)'S';
                SrgsHeader[2] = (byte)'V';
                SrgsHeader[nPos++] = 0x01;
                SrgsHeader[nPos++] = 0x00;
                SrgsHeader[nPos++] = 0x00;
                SrgsHeader[nPos++] = 0x00;
                SrgsHeader[nPos++] = (byte)fields;
                SrgsHeader[nPos++] = (byte)(fields >> 8);
                SrgsHeader[nPos++] = (byte)(fields >> 16);
                SrgsHeader[nPos++] = (byte)(fields >> 24);
                SrgsHeader[nPos++] = (byte)records;
                SrgsHeader[nPos++] = (byte)(records >> 8);
                SrgsHeader[nPos++] = (byte)(records >> 16);
                SrgsHeader[nPos++] = (byte)(records >> 24);

                // Header, data and padding are joined first because the size stored next is their
                // combined length.
                Data = m_UDisk.CopyByte(Data, SrgsHeader);
                Data = m_UDisk.CopyByte(Data, DataBlock);
                Data = m_UDisk.CopyByte(Data, ExBytes);

                // nPos is now 16, so bytes 16-19 receive this size, which is also where the offset
                // index begins. In the example the value is 112.
                int DataBlockSize = Data.Length;
                Data[nPos++] = (byte)DataBlockSize;
                Data[nPos++] = (byte)(DataBlockSize >> 8);
                Data[nPos++] = (byte)(DataBlockSize >> 16);
                Data[nPos++] = (byte)(DataBlockSize >> 24);
                // The index goes last. In the example its five entries add 20 bytes, for 132 bytes
                // in total.
                Data = m_UDisk.CopyByte(Data, Index);

                return Data;
            }
        }

        /// <summary>
        /// 設定暫存檔結構
        /// </summary>
        public void SetEndData()
        {
            // Fills the fixed header fields, most of them zero, and closes the UDisk. It must
            // therefore run after Write, once m_nDataLen is known. A failure is shown in a message
            // box.
            try
            {

                // 指定暫存檔長度 Header(512) + Data
                m_UDisk.SetFileSize((uint)(UDisk.HeaderSize + m_nDataLen));
                // 指定暫存檔實際長度
                m_UDisk.SetRealSize((uint)(m_nDataLen));
                // 指定暫存檔的資料類型
                m_UDisk.SetFileType(__FILETYPE.DBASE);
                // 指定暫存檔的特殊識別序號
                m_UDisk.SetSpecialID(0);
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
                // Close is the last call made on m_UDisk, and nothing in this class reopens it.
                m_UDisk.Close();

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

    }
}
