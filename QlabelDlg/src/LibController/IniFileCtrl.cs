using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LibController
{
	/// <summary>
	///     INI File Controller
	/// </summary>
	public class IniFileCtrl
	{
		#region Constructor

		/// <summary>
		///     Constructor
		/// </summary>
		/// <param name="strFileName">FileName</param>
		public IniFileCtrl(string strFileName)
		{
			m_strFileName = strFileName;
		}

		#endregion

		#region DllImport

		/// <summary>
		///     WritePrivateProfileString API
		/// </summary>
		/// <param name="section">section name</param>
		/// <param name="key">key name</param>
		/// <param name="val">value to write</param>
		/// <param name="filePath">intialization file name. If this parameter does not contain a full path to the file,
		/// the system searches for the file in the Windows directory</param>
		/// <returns>
		///     Nonzero if the function succeeds, zero if it fails.
		/// </returns>
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val,
			string filePath);

		/// <summary>
		///     GetPrivateProfileString API
		/// </summary>
		/// <param name="section">section name</param>
		/// <param name="key">The key name or null to retrieve an array of key names in the section</param>
		/// <param name="defVal">default value or null to retrieve the default value</param>
		/// <param name="retVal">
		///     A pointer to the buffer that receives
		///     the retrieved string
		/// </param>
		/// <param name="size">Specifies the size, in TCHARs, of the buffer pointed to by the lpReturnedString</param>
		/// <param name="filePath">
		///     A pointer to a null-terminated string that names the initialization file. If this parameter
		///     does not contain a full path, the system searches for the file in the Windows directory
		/// </param>
		/// <returns>
		///     If the function successfully copies a string to the buffer,
		///     the return value is the number of characters copied to the
		///     buffer, not including the terminating null character.
		///     If the buffer is not large enough to contain the specified
		///     string, the return value is the specified size, minus one.
		///     If lpApplicationName or lpKeyName is NULL and the supplied
		///     buffer is not large enough to hold the data, the return
		///     value is the size of the buffer, minus two.
		///     If either lpApplicationName or lpKeyName is NULL and the
		///     supplied destination buffer is too small to hold all the
		///     strings, the last string is truncated and followed by two
		///     null characters.
		///     If the function fails to retrieve any value, the return value
		///     is the size specified by nSize, minus two.
		///     If the function fails, the return value is zero. To get extended
		///     error information, call the GetLastError function.
		/// </returns>
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section,
			string key, string defVal, StringBuilder retVal,
			int size, string filePath);

		/// <summary>
		///     API to retrieve all section names in the initialization file
		/// </summary>
		/// <param name="pszReturnBuffer">A pointer to a buffer that receives the section names
		/// associated with the named file</param>
		/// <param name="nSize">The size of this buffer, in characters</param>
		/// <param name="lpFileName">The name of the initialization (.ini) file. If this parameter does not
		/// contain the full path to the file, the system searches for the file in the Windows directory</param>
		[DllImport("kernel32")]
		private static extern uint GetPrivateProfileSectionNames(IntPtr pszReturnBuffer, uint nSize, string lpFileName);

		#endregion

		private readonly string m_strFileName;

		#region Method

		#region 寫入

		/// <summary>
		///     寫入 string 到 ini
		/// </summary>
		public void WriteString(string Section, string Key, string Value)
		{
			WritePrivateProfileString(Section, Key, Value, m_strFileName);
		}

		/// <summary>
		///     寫入 bool 到 ini
		/// </summary>
		public void WriteBool(string Section, string Key, bool bValue)
		{
			if (bValue == true)
				WritePrivateProfileString(Section, Key, "true", m_strFileName);
			else
				WritePrivateProfileString(Section, Key, "false", m_strFileName);
		}

		/// <summary>
		///     寫入 int 到 ini
		/// </summary>
		public void WriteInt(string Section, string Key, int nValue)
		{
			WritePrivateProfileString(Section, Key, nValue.ToString(), m_strFileName);
		}

		/// <summary>
		///     寫入 float 到 ini
		/// </summary>
		public void WriteFloat(string Section, string Key, float fValue)
		{
			WritePrivateProfileString(Section, Key, fValue.ToString(), m_strFileName);
		}

		#endregion

		#region 讀取

		/// <summary>
		///     讀取 ini 到 string
		/// </summary>
		public string ReadString(string Section, string Key, string strDefaultValue)
		{
			var temp = new StringBuilder(255);
			GetPrivateProfileString(Section, Key, "", temp, 255, m_strFileName);
			var str = temp.ToString();
			if (str == "")
				return strDefaultValue;
			return str;
		}

		/// <summary>
		///     讀取 ini 到 bool
		/// </summary>
		public bool ReadBool(string Section, string Key, bool bDafaultValue)
		{
			var temp = ReadString(Section, Key, "");
			if (temp == "")
				return bDafaultValue;
			if (temp.ToUpper() == "TRUE")
				return true;
			return false;
		}

		/// <summary>
		///     讀取 ini 到 int
		/// </summary>
		public int ReadInt(string Section, string Key, int nDafaultValue)
		{
			var temp = ReadString(Section, Key, "");
			if (temp == "")
				return nDafaultValue;
			return Int32.Parse(temp);
		}

		/// <summary>
		///     讀取 ini 到 float
		/// </summary>
		public float ReadFloat(string Section, string Key, float fDafaultValue)
		{
			var temp = ReadString(Section, Key, "");
			if (temp == "")
				return fDafaultValue;
			return float.Parse(temp);
		}

		#endregion

		public string[] SectionNames()
		{
		    const uint MAX_BUFFER = 32767;

		    var pReturnedString = Marshal.AllocCoTaskMem((int) MAX_BUFFER);
		    var nReturnedStringLen = GetPrivateProfileSectionNames(pReturnedString, MAX_BUFFER, m_strFileName);

		    if (nReturnedStringLen == 0)
		    {
		        Marshal.FreeCoTaskMem(pReturnedString);
		        return null;
		    }

		    var sReturnedString = Marshal.PtrToStringAnsi(pReturnedString, (int) nReturnedStringLen).ToString();
		    Marshal.FreeCoTaskMem(pReturnedString);
		    return sReturnedString.Substring(0, sReturnedString.Length - 1).Split('\0');
		}

		#endregion
	}
}
