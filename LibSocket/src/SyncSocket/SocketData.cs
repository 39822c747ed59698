using System;


namespace SyncSocket
{
    /// <summary>
    /// Data object used for receiving function.
    /// </summary>
    public class SocketData
    {
        
        /// <summary>
        /// The length of data.
        /// </summary>
        public int Len { get; set; }

        /// <summary>
        /// Buffer for reading.
        /// </summary>
        public byte[] ReadBuffer { get; set; }

        /// <summary>
        /// Contructor.
        /// </summary>
        public SocketData()
        {
            Len = 0;
            // Every instance gets its own buffer. BufferSize is a mutable static, so changing it
            // affects only instances created afterwards.
            ReadBuffer = new byte[SocketData.BufferSize];
        }

        /// <summary>
        /// BufferSize.
        /// </summary>
        public static int BufferSize = 4096;
    }
}
