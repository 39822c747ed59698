using System;

namespace QlabelDlg
{
    /// <summary>
    /// Base of the dialogs that talk to a network printer (print setup, printer memory, object sync, printer
    /// search, record search): an Office-style form with the address helpers they share.
    /// </summary>
    public class SocketBasicForm : DevComponents.DotNetBar.Office2007Form
    {
        public SocketBasicForm()
        {
            this.EnableGlass = false;
            this.CaptionAntiAlias = false;
        }

        /// <summary>
        /// The dotted text of an IPv4 address kept as a number whose lowest byte is the first part,
        /// e.g. 0x0100007F gives "127.0.0.1" (the order of IPAddress.Address).
        /// </summary>
        public string LongToIP(long ip)
        {
            return string.Format("{0}.{1}.{2}.{3}", ip & 0xFF, (ip >> 8) & 0xFF, (ip >> 16) & 0xFF, (ip >> 24) & 0xFF);
        }

        /// <summary>
        /// The number LongToIP reads back, or -1 when the text is not a dotted IPv4 address.
        /// </summary>
        public long IPToLong(string ip)
        {
            System.Net.IPAddress address;
            if (ip == null || ip.Split('.').Length != 4 || !System.Net.IPAddress.TryParse(ip.Trim(), out address))
                return -1;
            byte[] b = address.GetAddressBytes();
            return b[0] | ((long)b[1] << 8) | ((long)b[2] << 16) | ((long)b[3] << 24);
        }
    }
}
