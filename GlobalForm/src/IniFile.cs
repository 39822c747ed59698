/*
 * Reads and writes typed values in one INI file through the Windows private-profile functions,
 * each instance bound to the path given at construction. Writers turn bool, int and float into
 * text before storing it. Readers all go through ReadString and turn the text back, returning the
 * caller's default when the key is missing or its value is empty.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;


namespace GlobalForm
{
	public class IniFile
	{
		public IniFile(string strFileName)
		{
			// The path is passed unchanged to every call; Windows looks for a path without a
			// directory in the Windows directory.
			m_strFileName = strFileName;
		}

		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		[DllImport("kernel32")]        
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);
        private string m_strFileName; 

        public void WriteString(string Section, string Key, string Value)  
        {       
            WritePrivateProfileString(Section, Key, Value, m_strFileName);   
        }

        public void WriteBool(string Section, string Key, bool bValue)
        {
            if (bValue)
            {
                WritePrivateProfileString(Section, Key, "true", m_strFileName);
            }
            else
            {
                WritePrivateProfileString(Section, Key, "false", m_strFileName);
            }
        }
     
        public void WriteInt(string Section, string Key, int nValue) 
        {       
            WritePrivateProfileString(Section, Key, nValue.ToString(), m_strFileName);    
        }

        public void WriteFloat(string Section, string Key, float fValue)
        {
            WritePrivateProfileString(Section, Key, fValue.ToString(), m_strFileName); 
        }


        public string ReadString(string Section, string Key, string strDefaultValue)
        {       
            StringBuilder builder = new StringBuilder(255);        
            // The empty default makes a missing key and an empty value look the same, so both
            // return strDefaultValue. With a 255-character buffer, values longer than 254
            // characters come back truncated.
            GetPrivateProfileString(Section, Key, "", builder, 255, m_strFileName);        
            string str = builder.ToString();        
            if (str == "")      
            {
                return strDefaultValue;      
            }       
            return str;   
        }
        public bool ReadBool(string Section, string Key, bool bDafaultValue)
        {
            string strTemp = ReadString(Section, Key, "");
            if (strTemp == "")
            {
                return bDafaultValue;
            }
            else
            {
                // The match ignores case, so "True" gives true, while any other non-empty text,
                // such as "1" or "yes", gives false rather than the default.
                if (strTemp.ToUpper() == "TRUE")
                { return true; }
                else
                { return false; }
            }

        }
        public int ReadInt(string Section, string Key, int nDafaultValue)
        {
            // Non-numeric text, such as "12a", makes int.Parse throw instead of returning the
            // default.
            string str = ReadString(Section, Key, "");
            if (str == "")
            { return nDafaultValue; }
            else
            { return int.Parse(str); }
        }
        
        /// <summary>
        /// It and WriteFloat both use the current culture's number format.
        /// </summary>
        public float ReadFloat(string Section, string Key, float fDafaultValue)
        {
            string str = ReadString(Section, Key, "");
            if (str == "")
            {
                return fDafaultValue;
            }
            else
            {
                return float.Parse(str);
            }
        }
	}
}
