/*
 * Reads and writes one INI file through the kernel32 profile functions, using the path given to
 * the constructor. The typed writers turn bools into "true" or "false" and numbers into ToString
 * text, then write through WriteString. The typed readers get their text from ReadString and parse
 * it. An empty value counts as missing everywhere, so a key that is absent and a key set to empty
 * text both return the caller's default. Parse failures are not caught, so the defaults cover only
 * empty values.
 */
using System;
using System.Text;

namespace LibFunc
{
    public class clsIniFile
    {
        #region API聲明
        /// <summary>
        /// Every write ends in this call, and its result is never checked, so a failed write is
        /// silent. In the Win32 API, a null value deletes the key and a null key deletes the whole
        /// section.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// The value is copied into retVal, truncated to size minus one characters plus a
        /// terminating NUL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, System.Text.StringBuilder retVal, int size, string filePath);
        #endregion

        #region 字段量

        private string FileName; //INI文件名
        private string m_strFileName; // INI文件名

        #endregion

        #region 建構函數
        /// <summary>
        /// 建構函數
        /// </summary>
        /// <param name="strFileName">INI檔名稱</param>
        public clsIniFile(string strFileName)
        {
            // The API looks for a path with no directory part in the Windows directory, not the
            // working directory, so a full path keeps the file where the caller expects it.
            m_strFileName = strFileName;
            // FileName holds only the name part, so C:\cfg\app.ini gives app.ini. The API calls
            // use the full m_strFileName.
            FileName = System.IO.Path.GetFileName(strFileName);
        }
        #endregion

        #region 寫INI檔

        /// <summary>
        /// 寫INI檔(字串型)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="Value">值</param>
        public void WriteString(string Section, string Key, string Value)
        {
            // Section=要寫入的節點名稱,Key=要寫入的Key,Value=Key的值

            WritePrivateProfileString(Section, Key, Value, m_strFileName);
        }

        /// <summary>
        /// 寫INI檔(布林值)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="Value">值</param>
        public void WriteBool(string Section, string Key, bool bValue)
        {
            // Section=要寫入的節點名稱,Key=要寫入的KEY,bValue=KEY的值
            if (bValue == true)
                WriteString(Section, Key, "true");
            else
                WriteString(Section, Key, "false");
        }

        /// <summary>
        /// 寫INI檔(整數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="Value">值</param>
        public void WriteInt(string Section, string Key, int nValue)
        {
            // Section=要寫入的節點名稱,Key=要寫入的KEY,bValue=KEY的值
            WriteString(Section, Key, nValue.ToString());
        }

        /// <summary>
        /// 寫INI檔(長整數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="Value">值</param>
        public void WriteLong(string Section, string Key, long nValue)
        {
            // Section=要寫入的節點名稱,Key=要寫入的KEY,bValue=KEY的值
            WriteString(Section, Key, nValue.ToString());
        }

        /// <summary>
        /// 寫INI檔(實數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="Value">值</param>
        public void WriteDbl(string Section, string Key, double fValue)
        {
            // Section=要寫入的節點名稱,Key=要寫入的KEY,bValue=KEY的值
            WriteString(Section, Key, fValue.ToString());
        }

        #endregion

        #region 讀INI檔

        /// <summary>	
        /// 讀INI檔(字串型)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="strDefaultValue">如不存在,則取得此預設值</param>
        public string ReadString(string Section, string Key, string strDefaultValue)
        {// Section=要讀取的節點,key=要讀取的Key            
            // Because of this buffer, values longer than 8191 characters come back cut short.
            int nSize = 8192; //指定讀取字串長度
            System.Text.StringBuilder temp = new System.Text.StringBuilder(nSize); // 定義暫存區	
            // Passing "" as the API default makes a missing key and an empty value look the same,
            // and the check below replaces both with strDefaultValue.
            GetPrivateProfileString(Section, Key, "", temp, nSize, m_strFileName);
            string result = temp.ToString();
            if (result == "")
                return strDefaultValue;
            else
                return result;
        }

        /// <summary>	
        /// 讀INI檔(布林值)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="bDafaultValue">如不存在,則取得此預設值</param>
        public bool ReadBool(string Section, string Key, bool bDafaultValue)
        {
            string result = ReadString(Section, Key, "");
            if (result == "") return bDafaultValue;
            // The comparison ignores case, so "True" and "TRUE" read as true. Any other non-empty
            // text, such as "yes" or "1", reads as false rather than falling back to the default.
            if (result.ToUpper() == "TRUE")
                return true;
            else
                return false;
        }

        /// <summary>	
        /// 讀INI檔(整數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="bDafaultValue">如不存在,則取得此預設值</param>
        public int ReadInt(string Section, string Key, int nDafaultValue)
        {
            string result = ReadString(Section, Key, "");
            if (result == "") return nDafaultValue;
            // Text that is not a number throws FormatException, and out-of-range text such as
            // "3000000000" throws OverflowException. Neither is caught here.
            return Int32.Parse(result);
        }

        /// <summary>	
        /// 讀INI檔(長整數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="bDafaultValue">如不存在,則取得此預設值</param>
        public long ReadLong(string Section, string Key, long nDafaultValue)
        {
            string result = ReadString(Section, Key, "");
            if (result == "") return nDafaultValue;
            // Values beyond the Int64 range, or text that is not a number, throw from Int64.Parse.
            return Int64.Parse(result);
        }

        /// <summary>	
        /// 讀INI檔(實數)
        /// </summary>
        /// <param name="Section">節點名</param>
        /// <param name="Key">Key名</param>
        /// <param name="bDafaultValue">如不存在,則取得此預設值</param>
        public double ReadDbl(string Section, string Key, double fDafaultValue)
        {
            string result = ReadString(Section, Key, "");
            if (result == "") return fDafaultValue;
            // Parses with the current culture, matching WriteDbl's ToString. So 1.5 written under
            // a culture that uses a decimal comma is stored as "1,5" and parses correctly only
            // under such a culture.
            return double.Parse(result);
        }

        #endregion

    }
}
