using System;
using System.Net;
using System.Net.Sockets;

namespace SnmpSharpNet
{
    #region SnmpAsyncResponse
    /// <summary>
    /// Asynchronous SNMP response delegate. This function is called
    /// once SNMP response is received or request times out.
    /// </summary>
    /// <param name="result">AsyncRequestResult response</param>
    /// <param name="packet">SNMP request packet</param>
    public delegate void SnmpAsyncResponse(AsyncRequestResult result, SnmpPacket packet);
    #endregion

    #region SnmpSocket.SnmpAsyncCallback
    /// <summary>
    /// Receiver callback definition.
    /// </summary>
    /// <param name="status">Result of response</param>
    /// <param name="buffer">Buffer that contains response packet. Null if error occured</param>
    /// <param name="peer">Message sender</param>
    /// <param name="length">Length of buffer or error code if buffer is null</param>
    internal delegate void SnmpAsyncCallback(AsyncRequestResult status, IPEndPoint peer, byte[] buffer, int length);
    #endregion
}
