/*
 * Wraps the Win32 private-profile functions to read and write typed values in one INI file, whose
 * path is fixed at construction. Each typed writer turns its value into text and calls
 * WritePrivateProfileString. Each typed reader goes through ReadString, which treats an empty
 * result as missing, and then parses the text. Every call goes straight to the file, and no state
 * is kept beyond the path.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace TelleRo
{
    public class IniFile
    {
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString (string section, string key, string val, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, System.Text.StringBuilder retVal, int size, string filePath);

        private string m_strFileName;

        public IniFile(string strFileName)
        {
            m_strFileName = strFileName;
        }
       
        public void WriteString(string Section,string Key,string Value)
        {
            WritePrivateProfileString(Section, Key, Value, m_strFileName);
        }
        public void WriteBool(string Section, string Key, bool bValue)
        {
            // Booleans are stored as the literal text true or false, which ReadBool then compares
            // without regard to case.
            if(bValue)
                WritePrivateProfileString(Section, Key, "true", m_strFileName);
            else
                WritePrivateProfileString(Section, Key, "false", m_strFileName);
        }
        public void WriteInt(string Section, string Key, int nValue)
        {
            WritePrivateProfileString(Section, Key, nValue.ToString(), m_strFileName);
        }
        public void WriteFloat(string Section, string Key, float fValue)
        {
            // Formatted with the current culture, which matches the culture-sensitive float.Parse
            // in ReadFloat.
            WritePrivateProfileString(Section, Key, fValue.ToString(), m_strFileName);
        }
     
      public string ReadString(string Section,string Key,string strDefaultValue)
         {
             System.Text.StringBuilder strValue = new System.Text.StringBuilder(255);
             // Passing an empty default to Win32 lets a missing key and an empty value both fall
             // through to strDefaultValue. The 255-character buffer truncates longer values.
             GetPrivateProfileString(Section,Key,"",strValue,255,m_strFileName);
             string strValue2 = strValue.ToString();
             if (strValue2 == "")
                 return strDefaultValue;
             else
                 return strValue2;
         }

         public bool ReadBool(string Section, string Key, bool bDafaultValue)
         {
             string StrValue = ReadString(Section, Key, "");
             if (StrValue == "")
                 return bDafaultValue;
             else
             {
                 // Any non-empty text other than true in some casing, such as yes or 1, reads as
                 // false.
                 if (StrValue.ToUpper() == "TRUE")
                     return true;
                 else
                     return false;
             }
         }
         public int ReadInt(string Section, string Key, int nDafaultValue)
         {
             string StrValue = ReadString(Section, Key, "");
             if (StrValue == "")
                 return nDafaultValue;
             else
             {
                 // Non-numeric text such as abc throws FormatException, and values beyond int
                 // range throw OverflowException, rather than returning the default.
                 return int.Parse(StrValue);
             }
         }
         public float ReadFloat(string Section, string Key, float fDafaultValue)
         {
             string StrValue = ReadString(Section, Key, "");
             if (StrValue == "")
                 return fDafaultValue;
             else
             {
                 return float.Parse(StrValue);
             }
         }
    }
}
