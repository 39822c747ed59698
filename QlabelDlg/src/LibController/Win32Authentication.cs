using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace LibController
{
    /// <summary>
    /// Signs a Windows account in through advapi32 LogonUser, for the offline check of LDAP.ValidateUser.
    /// </summary>
    public static class Win32Authentication
    {
        private const int LOGON32_LOGON_NETWORK = 3;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Returns when the domain accepts the user and password; otherwise throws a Win32Exception with
        /// the system's error code.
        /// </summary>
        public static void AuthenticateUser(string domain, string user, string password)
        {
            IntPtr token;
            if (!LogonUser(user, domain, password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out token))
                throw new Win32Exception(Marshal.GetLastWin32Error());
            CloseHandle(token);
        }
    }
}
