/*
 * Wraps a serial port as a printer device whose port settings come from ComInfo. Open closes any
 * earlier port, then opens a new one with RTS handshaking. When bUseReadCallBack is set, it also
 * hooks DataReceived so that incoming bytes are pushed to DataReceiveCallback instead of being
 * polled. Writes funnel through WriteByte, either in one call or split into fixed-size blocks, and
 * strings are encoded with Encoding.Default. Reads take one chunk of up to 1024 bytes, or loop in
 * ReadByte_Continue until a keyword appears or enough empty polls pass. bOpen is set only after
 * the port opens and gates most calls.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace FenmeRen.PrinterControl.DevCtrl
{
    public class clsDevComPort : clsDevBase,IDev
    {
        /// <summary>
        /// Null until Open succeeds and again after Close.
        /// </summary>
        private SerialPort m_SerialPort { get; set;}
        private const int m_nReadBufSize = 1024;
        /// <summary>
        /// Reused by every ReadByte call, so one read returns at most 1024 bytes.
        /// </summary>
        private byte[] m_ReadBuf = new byte[m_nReadBufSize];

        public clsDevComPort()
            : base()
        {
            this.ComInfo = new ParaComPort();
        }

        public bool Open(out string ErrMsg)
        {
            ErrMsg = "";
            try
            {
                // Lets Open be called again on a live object by releasing the earlier port first.
                this.Close();

                this.m_SerialPort = new SerialPort(this.ComInfo.ComName, this.ComInfo.BaudRate, this.ComInfo.Parity, this.ComInfo.DataBits, this.ComInfo.StopBits);
                this.m_SerialPort.Handshake = Handshake.RequestToSend;
                this.m_SerialPort.Open();//打开串口

                // Close removes the handler under the same flag, so the flag should not change
                // while the port is open.
                if (this.bUseReadCallBack)
                {
                    this.m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                }
                this.bOpen = true;
            }
            catch (Exception ex)
            {
                // On failure bOpen stays false, since the earlier Close reset it.
                ErrMsg = ex.ToString();
                return false;
            }

            return true;
        }

        public bool Open(string DeviceName,out string ErrMsg)
        {
            // The name is checked before ComInfo is changed, so a rejected call leaves the
            // settings as they were.
            if(string.IsNullOrEmpty(DeviceName))
            {
                ErrMsg= "Invalid ComInfo.ComName";
                return false;
            }
            this.ComInfo.ComName = DeviceName;
            return this.Open(out ErrMsg);
        }

        public void Close()
        {
            try
            {
                if (this.m_SerialPort != null)
                {
                    this.m_SerialPort.Close();//关闭串口
                    if (this.bUseReadCallBack)
                    {
                        this.m_SerialPort.DataReceived -= new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                    }
                    this.m_SerialPort = null;
                }
            }
            catch (Exception)
            {
            }

            // Errors while closing are ignored, so bOpen is always reset.
            this.bOpen = false;
        }

        public bool WriteByte(byte[] byteData)
        {
            try
            {
                // Gives false when closed or when SerialPort.Write throws, for example on a write
                // timeout.
                if(!bOpen)
                {
                    return false;
                }

                this.m_SerialPort.Write(byteData, 0, byteData.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 发送串口，使用分组
        /// </summary>
        /// <param name="nBlockSize">每次发送字节数</param>
        public bool WriteByte(byte[] byteData, int nBlockSize)
        {
            if (!bOpen)
            {
                return false;
            }

            // Example: 10 bytes with nBlockSize 4 go out as 4, 4 and 2 bytes. The loop stops at
            // the first failed block, and blocks already sent stay sent. An empty array sends
            // nothing and returns true.
            for (int i = 0; i < byteData.Length; i += nBlockSize)
            {
                int nLen = i + nBlockSize <= byteData.Length ? nBlockSize : byteData.Length - i;
                byte[] byteBlock = new byte[nLen];
                Array.Copy(byteData, i, byteBlock, 0, nLen);
                if (!this.WriteByte(byteBlock))
                {
                    return false;
                }
            }
            return true;
        }

        public bool Write(string strData)
        {
            if (!bOpen)
            {
                return false;
            }

            // Uses the same encoding that Read and Read_Continue use to decode.
            return WriteByte(System.Text.Encoding.Default.GetBytes(strData));
        }

        /// <summary>
        /// 发送串口，使用分组
        /// </summary>
        /// <param name="nBlockSize">每次发送字节数</param>
        public bool Write(string strData, int nBlockSize)
        {
            if (!bOpen)
            {
                return false;
            }

            return WriteByte(System.Text.Encoding.Default.GetBytes(strData), nBlockSize);
        }

        private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                if (!this.bUseReadCallBack)
                {
                    return;
                }
                // Takes every byte buffered at this moment and hands a new array to the callback.
                // Errors are dropped.
                SerialPort mp = (SerialPort)sender;
                int bytes = mp.BytesToRead;//缓冲区内的字节数
                byte[] readbuf = new byte[bytes];
                mp.Read(readbuf, 0, bytes); //读取缓冲区内容

                if (DataReceiveCallback != null)
                {
                    DataReceiveCallback(readbuf);
                }
            }
            catch (Exception)
            {
                
            }
        }



        public byte[] ReadByte()
        {
            // Requires an open port. SerialPort.Read waits for at least one byte or throws once
            // ReadTimeout elapses.
            int nCount = m_SerialPort.Read(this.m_ReadBuf, 0,m_nReadBufSize);//读取缓冲区数据

            byte[] ReadBuf = new byte[nCount];
            Array.Copy(m_ReadBuf, 0, ReadBuf, 0, nCount);
            return ReadBuf;
        }

        /// <summary>
        /// 多次读串口数据
        /// </summary>
        /// <param name="nMaxTimes">最大尝试次数</param>
        /// <param name="nDelayTime_ms">延迟时间ms</param>
        /// <param name="KeyWord">关键字，读到后结束；为空则多次读到空后结束</param>
        public byte[] ReadByte_Continue(int nMaxTimes, int nDelayTime_ms = 100, string KeyWord = "")
        {
            if (!bOpen)
            {
                return null;
            }

            // Counts empty polls in a row. Example: with nMaxTimes 3, empty polls 1 to 3 each
            // sleep, and the fourth empty poll (4 > 3) ends the loop, so about 300 ms of silence
            // at 100 ms ends the read.
            int nNullTimes = 1;

            byte[] totByte = new byte[0];
            while (true)
            {
                // Checking BytesToRead first keeps ReadByte from blocking until the read timeout.
                byte[] ReadBuf = m_SerialPort.BytesToRead > 0 ? this.ReadByte() : new byte[0];//有数据才读
                if (ReadBuf.Length != 0)
                {
                    
                    totByte = this.AppendByte(totByte, ReadBuf);
                    // Decoding the whole total finds a keyword even when it is split across
                    // chunks. Bytes after the keyword in the same chunk are kept.
                    if (!string.IsNullOrEmpty(KeyWord) && Encoding.Default.GetString(totByte).Contains(KeyWord))
                    {
                        break;//包含关键字
                    }
                    // Silence is counted again from the latest data.
                    nNullTimes = 1;//读取到数据继续读
                }
                else
                {
                    //多次读到空，认为读取完
                    if (nNullTimes++ > nMaxTimes)
                    {
                        break;
                    }
                    if (nDelayTime_ms > 0)
                    {
                        System.Threading.Thread.Sleep(nDelayTime_ms);
                    }
                }
            }
            return totByte;
        }

        public string Read()
        {
            if (!bOpen)
            {
                return "";
            }

            // Can block until data arrives, and a timeout exception is not caught here.
            byte[] byteReceive = this.ReadByte();
            if (byteReceive == null || byteReceive.Length == 0)
            {
                return "";
            }

            return Encoding.Default.GetString(byteReceive);
        }

        public string Read_Continue(int nMaxTimes, int nDelayTime_ms = 100, string KeyWord = "")
        {
            if (!bOpen)
            {
                return "";
            }
            // The bOpen check above means ReadByte_Continue never returns null here.
            return Encoding.Default.GetString(this.ReadByte_Continue(nMaxTimes, nDelayTime_ms, KeyWord));
        }
    }
}
