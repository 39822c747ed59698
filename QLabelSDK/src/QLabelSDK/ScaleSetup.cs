/*
 * Holds serial and TCP connection settings. The constructor defaults to an empty port name, 9600
 * baud, parity "N", 8 data bits, 1 stop bit, and port 23 for both the TCP server and the client.
 */
namespace QLabelSDK
{
    public class ScaleSetup
    {
        #region 屬性
        public string ComName { get; set; }
        public int Baudrate { get; set; }
        public string Parity { get; set; }
        public int DataBit { get; set; }
        public int StopBit { get; set; }
        public int TCPServerPort { get; set; }
        public int TCPClientPort { get; set; }
        #endregion
        public ScaleSetup()
        {
            this.ComName = "";
            this.Baudrate = 9600;
            this.Parity = "N";
            this.DataBit = 8;
            this.StopBit = 1;
            this.TCPServerPort = 23;
            this.TCPClientPort = 23;
        }
    }
}
