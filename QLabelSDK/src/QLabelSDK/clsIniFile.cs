/*
 * Reads and writes settings in a Windows INI file through the kernel32 GetPrivateProfileString and
 * WritePrivateProfileString calls. Each typed write turns its value into text and passes it to
 * WriteString. Each typed read goes through ReadString and returns the caller's default when the
 * key is missing or its value is empty. The class keeps no setting values of its own; each call
 * goes through the API to the file.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace QLabelSDK
{
    class clsIniFile
    {
        string FileName;
        /// <summary>
        /// This full path is passed to every API call. The profile API looks for a name without a
        /// directory in the Windows directory, so a bare file name does not refer to the current
        /// directory.
        /// </summary>
        string m_strFileName;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
            string key, string defVal,
            System.Text.StringBuilder retVal, int size, string filePath);

        public clsIniFile(string strFileName)
        {
            m_strFileName = strFileName;
            FileName = System.IO.Path.GetFileName(strFileName);
        }
        #region 寫入檔案
        /// <summary>
        /// The API creates the section and key if needed. Under the Win32 rules a null Key deletes
        /// the whole section and a null Value deletes the key.
        /// </summary>
        public void WriteString(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_strFileName);
        }
        /// <summary>
        /// Writes lowercase "true" or "false"; ReadBool compares case-insensitively, so either case
        /// reads back.
        /// </summary>
        public void WriteBool(string Section, string Key, bool bValue)
        {
            if (bValue == true)
            {
                WriteString(Section, Key, "true");
            }
            else
            {
                WriteString(Section, Key, "false");
            }
        }
        public void WriteInt(string Section, string Key, int nValue)
        {
            WriteString(Section, Key, nValue.ToString());
        }
        public void WriteLong(string Section, string Key, long nValue)
        {
            WriteString(Section, Key, nValue.ToString());
        }
        /// <summary>
        /// double.ToString uses the current culture, and ReadDbl parses with the current culture
        /// too. So a value written where the decimal mark is a comma, such as "1,5", reads back
        /// correctly only under a culture with the same mark.
        /// </summary>
        public void WriteDbl(string Section, string Key, double fValue)
        {
            WriteString(Section, Key, fValue.ToString());
        }
        #endregion
        #region 讀取
        /// <summary>
        /// Values longer than the 8191 characters that fit in the buffer come back cut short. An
        /// empty value cannot be told apart from a missing key, and both give strDefaultValue.
        /// </summary>
        public string ReadString(string Section, string Key, string strDefaultValue)
        {
            string strValue;
            int nSize = 8192;
            System.Text.StringBuilder sbRead = new System.Text.StringBuilder(nSize);
            GetPrivateProfileString(Section, Key, "", sbRead, nSize, m_strFileName);
            strValue = sbRead.ToString();
            if (strValue == "")
            {
                return strDefaultValue;
            }
            return strValue;
        }
        /// <summary>
        /// Any text other than "true" in some letter case, such as "1" or "yes", reads as false.
        /// </summary>
        public bool ReadBool(string Section, string Key, bool bDafaultValue)
        {
            string strValue = this.ReadString(Section, Key, "");
            if (strValue == "")
            {
                return bDafaultValue;
            }
            if (strValue.ToUpper() == "TRUE")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// int.Parse runs without a catch, so a non-numeric value such as "abc" throws
        /// FormatException instead of returning the default; ReadLong and ReadDbl behave the same
        /// way.
        /// </summary>
        public int ReadInt(string Section, string Key, int nDafaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
            {
                return nDafaultValue;
            }
            return int.Parse(strValue);
        }
        public long ReadLong(string Section, string Key, long nDafaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
            {
                return nDafaultValue;
            }
            return long.Parse(strValue);
        }
        public double ReadDbl(string Section, string Key, double fDafaultValue)
        {
            string strValue = ReadString(Section, Key, "");
            if (strValue == "")
            {
                return fDafaultValue;
            }
            return double.Parse(strValue);
        }
        #endregion
    }
}
