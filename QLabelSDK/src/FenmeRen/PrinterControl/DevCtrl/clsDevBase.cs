using System;
using System.IO.Ports;

namespace FenmeRen.PrinterControl.DevCtrl
{
    /// <summary>
    /// Serial port settings; the defaults are 9600 baud, no parity, 8 data bits, one stop bit.
    /// </summary>
    public class ParaComPort
    {
        public string ComName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }

        public ParaComPort()
        {
            ComName = "COM1";
            BaudRate = 9600;
            Parity = Parity.None;
            DataBits = 8;
            StopBits = StopBits.One;
        }
    }

    /// <summary>
    /// State shared by the printer connections: the port settings, whether it is open, and the
    /// callback that gets received bytes when bUseReadCallBack is set.
    /// </summary>
    public class clsDevBase
    {
        public delegate void DataReceiveHandler(byte[] ReadBuf);

        public ParaComPort ComInfo { get; set; }
        public bool bOpen { get; protected set; }
        public bool bUseReadCallBack { get; set; }
        public DataReceiveHandler DataReceiveCallback;

        public clsDevBase()
        {
            bOpen = false;
            bUseReadCallBack = false;
        }

        /// <summary>
        /// Returns a new array holding Src followed by Add.
        /// </summary>
        protected byte[] AppendByte(byte[] Src, byte[] Add)
        {
            byte[] Rslt = new byte[Src.Length + Add.Length];
            Array.Copy(Src, 0, Rslt, 0, Src.Length);
            Array.Copy(Add, 0, Rslt, Src.Length, Add.Length);
            return Rslt;
        }
    }
}
