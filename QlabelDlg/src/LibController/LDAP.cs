/*
 * Looks up the current Windows domain and the name of its PDC role owner, keeps both in static
 * fields, and uses them to check a user's password and group membership against Active Directory.
 * When no domain is found, both checks fall back to the local machine: group checks look only at
 * the local administrators group, and password checks go through Win32Authentication. The static
 * constructor loads the domain data once, and each public check loads it again before use, so a
 * domain join or leave is noticed on the next call. RootPath is built from DomainName and
 * DomainPath, and GetUserInfo searches under it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Text;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Linq;
using System.Windows.Forms;

namespace LibController
{
	/// <summary>
	///     定義LDAP Controller 功能
	/// </summary>
	public static class LDAP
	{
	    /// <summary>
	    /// Short host name of the domain's PDC role owner, or "" when no domain was found.
	    /// </summary>
	    private static string _DomainControllerName;
	    private static string _DomainName;

		#region Static Constructor 靜態建構子

		/// <summary>
		///     建構子
		/// </summary>
		static LDAP()
		{
		    // Runs once before the first member access, so the DomainName and RootPath getters
		    // have values even if no check has been made yet.
		    Load_LDAP_Para();
		}

		#endregion

		#region LDAP基本參數

		/// <summary>
		///     載入LDAP基本參數
		/// </summary>
		private static void Load_LDAP_Para()
		{
			// These start as null so that the finally block can dispose only the objects that were
			// actually created.
			Domain mCurrentDomain = null;
			DomainController mDomainController = null;

			try
			{
				mCurrentDomain=GetCurrentDomain();
				//current user is not in domain ,_DomainName will be empty
				if (mCurrentDomain==null)
				{
                    // An empty _DomainName is what CheckUserGroup and ValidateUser test for when
                    // they switch to their offline paths.
                    _DomainName="";
				    mDomainController = null;
				    _DomainControllerName="";
				    return;
				}
                _DomainName = mCurrentDomain.Name;
                mDomainController = mCurrentDomain.PdcRoleOwner;
                // Keeps only the first label of the DNS name, e.g. "dc01.ab.cd" gives "dc01"; both
                // strings are copied out before the finally block disposes the objects.
                _DomainControllerName = mDomainController.Name.Split('.')[0];
			}
			finally
			{
				if (mCurrentDomain != null)
					mCurrentDomain.Dispose();
				if (mDomainController != null)
					mDomainController.Dispose();
			}
		}

		/// <summary>
		///     取得當前Domain
		/// </summary>
		private static Domain GetCurrentDomain()
		{
			try
			{
				// This throws when the machine or user is not in a domain, or the domain can't be
				// contacted; every such exception becomes null, which means "no domain".
				return Domain.GetCurrentDomain();
			}
			catch (Exception)
			{
				return null;
			}
		}

		#endregion

		#region Method

		#region LDAP - Group Check 群組檢查

		/// <summary>
		///     檢查UserName是否屬於指定設備群組
		/// </summary>
		/// <param name="UserName">用戶名稱</param>
		/// <param name="mGroup">LDAP設備群組名稱</param>
		public static bool CheckUserGroup(string UserName, string mGroup)
		{
            // Reloads the domain data on each call, which also replaces the values the static
            // constructor set.
            Load_LDAP_Para();
            if (String.IsNullOrEmpty(_DomainName))
                return CheckUserGroup_Offline(UserName);

			var mResult = GetUserInfo(UserName);

			if (mResult == null)
				return false;

			// memberOf holds one distinguished name for each group the user is directly in; zero
			// entries means the user is in no group.
			int mGroupMembers = mResult.Properties["memberOf"].Count;

			if (mGroupMembers == 0)
				return false;

			const int BEGIN = 1;

			var mPath = "";
			var mGroupName = "";
			int IdxFrom = 0;
			int IdxEnd = 0;

			for (int i = 0; i < mGroupMembers; i++)
			{
				mPath = (string) mResult.Properties["memberOf"][i];
				// Takes the text between the first "=" and the first "," after index 0, e.g.
				// "CN=Printers,OU=Groups,DC=ab,DC=cd" gives IdxFrom 2 and IdxEnd 11, so
				// Substring(3, 8) is "Printers".
				IdxFrom = mPath.IndexOf("=", BEGIN);

				if (IdxFrom != -1)
				{
					IdxEnd = mPath.IndexOf(",", BEGIN);
					mGroupName = mPath.Substring(IdxFrom + 1, IdxEnd - IdxFrom - 1);

					// Membership in "LabelEdit" returns true whatever group was asked for, and the
					// name comparison is case-sensitive.
					if (mGroupName == mGroup || mGroupName == "LabelEdit")
						return true;
				}
			}

			return false;
		}
        /// <summary>
        /// Check user group at offline,only check local admin
        /// </summary>
        /// <param name="UserName">user to be checked</param>
        private static bool CheckUserGroup_Offline(string UserName)
        {
            try
            {
                // Lists the members of the local "administrators" group through the WinNT provider
                // and compares each member's Name to UserName with case-sensitive equality; any
                // exception is written to the console and gives false.
                DirectoryEntry localMachine = new DirectoryEntry("WinNT://" + Environment.MachineName + ",Computer", null, null, AuthenticationTypes.Secure);
                DirectoryEntry admGroup = localMachine.Children.Find("administrators", "group");
                foreach (var adUser in (IEnumerable)admGroup.Invoke("members", null))
                {
                    DirectoryEntry member = new DirectoryEntry(adUser);
                    if (member.Name == UserName)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
            return false;
        }
		#endregion

		#region LDAP - Validate User 檢查帳號密碼

		/// <param name="UserName">帳號</param>
		/// <param name="Password">密碼</param>
		/// <param name="LDAP_Server">LDAP IP Address name</param>
		public static bool ValidateUser(string UserName, string Password, string LDAP_Server = "")
		{
            Load_LDAP_Para();
            if (String.IsNullOrEmpty(_DomainName))
                return ValidateUser_Offline(UserName, Password);
			var mResult = GetUserInfo(UserName);

			if (mResult == null)
				return false;

			try
			{
				// Binding with the given credentials happens lazily, and reading objectSid forces
				// it, so a wrong password throws and returns false; the SID itself is discarded.
				var entry = new DirectoryEntry(mResult.Path, UserName, Password);
				var strSid = new SecurityIdentifier((Byte[]) entry.Properties["objectSid"].Value, 0).Value;
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

        /// <summary>
        /// Check peson at offline
        /// </summary>
        /// <param name="UserName">user name</param>
        /// <param name="Password">password</param>
        private static bool ValidateUser_Offline(string UserName, string Password)
        {
            // Passes the machine's network domain name, which may be empty, to
            // Win32Authentication; any exception it throws is shown in a message box and gives
            // false, and returning normally counts as valid.
            String mDomainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            try
            {
                Win32Authentication.AuthenticateUser(mDomainName, UserName, Password);
            }
            catch (Win32Exception w32ex)
            {
                string mStatus;
                mStatus = "ErrorCode = " + w32ex.ErrorCode.ToString() + "\r\n";
                mStatus += "NativeErrorCode = " + w32ex.NativeErrorCode.ToString();
                if (!string.IsNullOrEmpty(w32ex.Message))
                {
                    mStatus += "\r\nMessage = " + w32ex.Message;
                }
                MessageBox.Show(mStatus, TelleRo.TelleRo.ProgramName);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), TelleRo.TelleRo.ProgramName);
                return false;
            }
            return true;
        }
		#endregion

		#region LDAP - Get User Info 取得用戶訊息

		/// <summary>
		///     取得該User在前提Domain上的訊息
		/// </summary>
		/// <param name="UserName">user name</param>
		public static SearchResult GetUserInfo(string UserName)
		{
			// With UserName "jo*" the filter becomes
			// "(&(ObjectClass=person)(sAMAccountName=jo\2a))", so the user name can't add
			// wildcards or subfilters.
			var strFilter =
				String.Format("(&(ObjectClass={0})(sAMAccountName={1}))",
					"person",
					EscapeLdapFilter(UserName));

			var PropertiesToLoad = new string[] {"fullname", "memberOf"};

			var entry = new DirectoryEntry(RootPath, null, null, AuthenticationTypes.Secure);
			var mSearcher = new DirectorySearcher(entry)
			{
				SearchScope = SearchScope.Subtree,
				ReferralChasing = ReferralChasingOption.All,
			};

			mSearcher.PropertiesToLoad.AddRange(PropertiesToLoad);
			mSearcher.Filter = strFilter;

			// FindOne returns null when no account matches, and callers treat that as "not valid"
			// or "not in group".
			var mResult = mSearcher.FindOne();

			entry.Dispose();
			mSearcher.Dispose();

			return mResult;
		}

		/// <summary>
		///     LDAP filter特殊字元跳脫
		/// </summary>
		private static string EscapeLdapFilter(string mValue)
		{
			if (mValue == null)
				return null;

			var mStringBuilder = new StringBuilder();

			// Each special character becomes a backslash and its two-digit hex code, e.g. "a(b)"
			// becomes "a\28b\29"; every other character is copied unchanged.
			foreach (var c in mValue)
			{
				switch (c)
				{
					case '\\':
						mStringBuilder.Append("\\5c");
						break;
					case '*':
						mStringBuilder.Append("\\2a");
						break;
					case '(':
						mStringBuilder.Append("\\28");
						break;
					case ')':
						mStringBuilder.Append("\\29");
						break;
					case '\0':
						mStringBuilder.Append("\\00");
						break;
					default:
						mStringBuilder.Append(c);
						break;
				}
			}

			return mStringBuilder.ToString();
		}

		#endregion

		#region DomainPath Get - LDAP路線設定取得

		/// <summary>
		///     取得網域名稱
		/// </summary>
		public static string DomainName
		{
			get
			{
			    return _DomainName;
			}
			private set { _DomainName = value; }
		}

		public static string DomainControllerName
		{
			get
			{
			    return _DomainControllerName;
			}
			private set { _DomainControllerName = value; }
		}

		public static string DomainPath
		{
			get
			{
				var mStringBuilder = new StringBuilder();

				foreach (var domainComponent in DomainName.Split('.'))
				{
					if (mStringBuilder.Length > 0)
						mStringBuilder.Append(",");

					mStringBuilder.Append("DC=" + domainComponent);
				}

				return mStringBuilder.ToString();
			}
		}

		public static string RootPath
		{
			get
			{
				return string.Format("LDAP://{0}/{1}",
					DomainName,
					DomainPath);
			}
		}

		#endregion

		#endregion
	}
}
