/*
 * Builds a blank file record: the constructor sets every field to all-ones bytes, including the
 * 256-byte name, 12-byte label and 101-entry gap, and sets an unknown file type.
 */
using System;

namespace TelleRo
{
    struct stUDisk
    {
        public byte[] FileName;
        public byte[] LabelStr;
        public UInt32 FileSize;
        public UInt32 RealSize;
        public __FILETYPE FileType;
        public UInt16 SpecialID;
        public __FILEDATA DataInfo;
        public UInt16[] Gap;
        public UInt16 EffectFlag;


       /// <summary>
       /// InigFlag is never read, so any call fills the same defaults, while default(stUDisk)
       /// leaves every array null.
       /// </summary>
       public stUDisk(bool InigFlag)
       {
           FileName = new byte[256];
           for (int i = 0; i < FileName.Length; i++)
           {
               FileName[i] = 0xFF;
           }
           LabelStr = new byte[12];
           for (int i = 0; i < LabelStr.Length; i++)
           {
               LabelStr[i] = 0xFF;
           }
           FileSize = 0xFFFFFFFF;
           RealSize = 0xFFFFFFFF;
           FileType = __FILETYPE.UNNKOW_FILETYPE;
           SpecialID = 0xFFFF;
           DataInfo = new __FILEDATA(true);
           Gap = new UInt16[101];
           for (int i = 0; i < Gap.Length; i++)
           {
               Gap[i] = 0xFFFF;
           }
           EffectFlag = 0xFFFF;
       }
    }
}
