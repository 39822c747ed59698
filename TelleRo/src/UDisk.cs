namespace TelleRo
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// The data block of the storage header (28 bytes). Every field is all bits set until a
    /// converter sets it.
    /// </summary>
    struct __FILEDATA
    {
        public UInt32 TotalSize;
        public UInt16 TotalRowBytes;
        public UInt16 HeightDot;
        public UInt16 WidthDot;
        public UInt16 CellBaseline;
        public UInt16 WidthSpace;
        public UInt16 CharNumber;
        public UInt32 Reserve;
        public UInt16 Orientation;
        public UInt16 DataType;
        public UInt16 FileKind;
        public UInt16 ProgramLanguage;

        public __FILEDATA(bool InigFlag)
        {
            TotalSize = 0xFFFFFFFF;
            TotalRowBytes = HeightDot = WidthDot = CellBaseline = WidthSpace = CharNumber = 0xFFFF;
            Reserve = 0xFFFFFFFF;
            Orientation = DataType = FileKind = ProgramLanguage = 0xFFFF;
        }
    }

    /// <summary>
    /// Writes one storage file for the USB disk of a printer: a 512-byte header (stUDisk, fields in
    /// their declared order, numbers low byte first, names zero-terminated) followed by the data
    /// given to Write. The header is written by Close, after the converter has set the sizes.
    /// </summary>
    public partial class UDisk
    {
        public const int HeaderSize = 512;

        private FileStream m_File;
        private stUDisk m_Header = new stUDisk(true);

        public UDisk(string FileName)
        {
            m_File = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            m_File.Position = HeaderSize;
        }

        public void SetFileType(__FILETYPE FileType) { m_Header.FileType = FileType; }
        public void SetFileName(string Name) { SetText(m_Header.FileName, Name); }
        public void SetMark(string Mark) { SetText(m_Header.LabelStr, Mark); }
        public void SetSpecialID(ushort ID) { m_Header.SpecialID = ID; }
        public void SetFileSize(uint Size) { m_Header.FileSize = Size; }
        public void SetRealSize(uint Size) { m_Header.RealSize = Size; }
        public void SetEffectFlag(ushort Flag) { m_Header.EffectFlag = Flag; }

        public void SetDataInfo_TotalSize(uint Value) { m_Header.DataInfo.TotalSize = Value; }
        public void SetDataInfo_TotalRowBytes(ushort Value) { m_Header.DataInfo.TotalRowBytes = Value; }
        public void SetDataInfo_HeightDot(ushort Value) { m_Header.DataInfo.HeightDot = Value; }
        public void SetDataInfo_WidthDot(ushort Value) { m_Header.DataInfo.WidthDot = Value; }
        public void SetDataInfo_CellBaseline(ushort Value) { m_Header.DataInfo.CellBaseline = Value; }
        public void SetDataInfo_WidthSpace(ushort Value) { m_Header.DataInfo.WidthSpace = Value; }
        public void SetDataInfo_CharNumber(ushort Value) { m_Header.DataInfo.CharNumber = Value; }
        public void SetDataInfo_Reserve(uint Value) { m_Header.DataInfo.Reserve = Value; }
        public void SetDataInfo_Orientation(ushort Value) { m_Header.DataInfo.Orientation = Value; }
        public void SetDataInfo_DataType(ushort Value) { m_Header.DataInfo.DataType = Value; }
        public void SetDataInfo_FileKind(ushort Value) { m_Header.DataInfo.FileKind = Value; }
        public void SetDataInfo_ProgramLanguage(ushort Value) { m_Header.DataInfo.ProgramLanguage = Value; }

        /// <summary>
        /// Appends the data after what was written before.
        /// </summary>
        public void Write(byte[] Data)
        {
            m_File.Write(Data, 0, Data.Length);
        }

        /// <summary>
        /// Returns a followed by b.
        /// </summary>
        public byte[] CopyByte(byte[] a, byte[] b)
        {
            byte[] ret = new byte[a.Length + b.Length];
            Array.Copy(a, 0, ret, 0, a.Length);
            Array.Copy(b, 0, ret, a.Length, b.Length);
            return ret;
        }

        /// <summary>
        /// Writes the header in front of the data and closes the file. A second call does nothing.
        /// </summary>
        public void Close()
        {
            if (m_File == null) return;
            BinaryWriter bw = new BinaryWriter(m_File);
            m_File.Position = 0;
            bw.Write(m_Header.FileName);
            bw.Write(m_Header.LabelStr);
            bw.Write(m_Header.FileSize);
            bw.Write(m_Header.RealSize);
            bw.Write((UInt16)m_Header.FileType);
            bw.Write(m_Header.SpecialID);
            __FILEDATA d = m_Header.DataInfo;
            bw.Write(d.TotalSize);
            bw.Write(d.TotalRowBytes);
            bw.Write(d.HeightDot);
            bw.Write(d.WidthDot);
            bw.Write(d.CellBaseline);
            bw.Write(d.WidthSpace);
            bw.Write(d.CharNumber);
            bw.Write(d.Reserve);
            bw.Write(d.Orientation);
            bw.Write(d.DataType);
            bw.Write(d.FileKind);
            bw.Write(d.ProgramLanguage);
            foreach (UInt16 g in m_Header.Gap) bw.Write(g);
            bw.Write(m_Header.EffectFlag);
            bw.Close();
            m_File = null;
        }

        /// <summary>
        /// Copies the text into a fixed field, zero-terminated and zero-filled; text longer than
        /// the field loses its end.
        /// </summary>
        private static void SetText(byte[] Field, string Text)
        {
            byte[] b = Encoding.Default.GetBytes(Text);
            Array.Clear(Field, 0, Field.Length);
            Array.Copy(b, Field, Math.Min(b.Length, Field.Length - 1));
        }
    }
}
