/*
 * Builds WMI connections. ProcessConnectionOptions gives impersonating options with privileges
 * enabled. ConnectionScope joins \\machineName with path, applies the options and connects before
 * returning, so connection failures surface from Connect.
 */
using System.Management;

namespace FenmeRen.PrinterControl
{
	class ProcessConnection
	{
		public static ConnectionOptions ProcessConnectionOptions()
		{
			ConnectionOptions options = new ConnectionOptions();
			options.Impersonation = System.Management.ImpersonationLevel.Impersonate;
			options.Authentication = System.Management.AuthenticationLevel.Default;
			options.EnablePrivileges = true;
			return options;
		}

		public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
		{
			ManagementScope connectScope = new ManagementScope();
			connectScope.Path = new ManagementPath(@"\\" + machineName + path);
			connectScope.Options = options;
			connectScope.Connect();
			return connectScope;
		}
	}
}
