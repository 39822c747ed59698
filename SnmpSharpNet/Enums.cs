using System;
using System.Linq;
using System.Net;

namespace SnmpSharpNet
{
    #region SnmpVersion
    /// <summary>
    /// SNMP Protocol Version Identification. Numerical value is identical to SNMP protocol Version field.
    /// </summary>
    public enum SnmpVersion
    {
        /// <summary>
        /// Version SNMPv1 - RFC1157
        /// </summary>
        Ver1 = 0,

        /// <summary>
        /// Version SNMPv2c - RFC1901, RFC3416, RFC3417, RFC3418
        /// </summary>
        Ver2 = 1,

        /// <summary>
        /// Version SNMPv3 - RFC3411, RFC3412, RFC3413, RFC3414, RFC3415, RFC 3418
        /// </summary>
        Ver3 = 3
    }
    #endregion

    #region PduType
    /// <summary>
    /// PDU Type identifier. Numerical values match actual SNMP PDU Type field.
    /// </summary>
    public enum PduType : byte
    {
        /// <summary>
        /// Get PDU (PduType.Get) - Gets a list of varbinds from the peer
        /// </summary>
        Get = 0xA0,

        /// <summary>
        /// GetNext PDU (PduType.GetNext) - Gets the next varbind from an ordered list
        /// </summary>
        GetNext = 0xA1,

        /// <summary>
        /// GetResponse PDU (PduType.Response) - Response to an SNMP Get or Set request. This is an answer PDU returned by SNMP enabled device.
        /// </summary>
        Response = 0xA2,

        /// <summary>
        /// Set PDU (PduType.Set) - Sets the varbind at the specified position in the ordered list
        /// </summary>
        Set = 0xA3,

        /// <summary>
        /// Trap PDU (PduType.Trap) - Asynchronous notification, unacknowledged
        /// </summary>
        Trap = 0xA4,

        /// <summary>
        /// GetBulk PDU (PduType.GetBulk) - SNMP optimized bulk GetNext request. Only available in SNMPv2 and later.
        /// </summary>
        GetBulk = 0xA5,

        /// <summary>
        /// Inform-Request PDU (PduType.Inform) - This is an asynchronous acknowledged trap PDU distributed between SNMP managers
        /// </summary>
        Inform = 0xA6,

        /// <summary>
        /// SNMPv2 Trap PDU (PduType.V2Trap) - Asynchronous Trap/Inform. This is the SNMPv2 trap PDU.
        /// </summary>
        V2Trap = 0xA7,

        /// <summary>
        /// SNMPv2 Report. This defines PDU used for providing feedback when an error occurred in processing SNMPv2 message.
        /// </summary>
        Report = 0xA8
    }
    #endregion

    #region SMIDataTypeCode
    /// <summary>
    /// RFC1902 data type identifiers. Their values are identical to types sent in protocol data.
    /// </summary>
    public enum SMIDataTypeCode : byte
    {
        /// <summary>
        /// Integer data type identifier (RFC1902)
        /// </summary>
        Integer = 0x02,

        /// <summary>
        /// OctetString data type identifier (RFC1902)
        /// </summary>
        OctetString = 0x04,

        /// <summary>
        /// Null data type identifier (RFC1902)
        /// </summary>
        Null = 0x05,

        /// <summary>
        /// AppString data type identifier same as SMIDataTypeCode.IPAddress (RFC1902)
        /// </summary>
        AppString = 0x40,

        /// <summary>
        ///  IPAddress data type identifier (RFC1902)
        /// </summary>
        IPAddress = 0x40,

        /// <summary>
        /// Counter32 data type identifier (RFC1902)
        /// </summary>
        Counter32 = 0x41,

        /// <summary>
        /// Gauge32 data type identifier (RFC1902)
        /// </summary>
        Gauge32 = 0x42,

        /// <summary>
        /// Unsigned32 data type identifier same as SMIDataTypeCode.Gauge32 (RFC1902)
        /// </summary>
        Unsigned32 = 0x42,

        /// <summary>
        /// TimeTicks data type identifier (RFC1902)
        /// </summary>
        TimeTicks = 0x43,

        /// <summary>
        /// Opaque data type identifier (RFC1902)
        /// </summary>
        Opaque = 0x44,

        /// <summary>
        /// OID data type identifier (RFC1902)
        /// </summary>
        ObjectId = 0x06,

        /// <summary>
        /// Counter64 data type identifier (RFC2856)
        /// </summary>
        Counter64 = 0x46,

        /// <summary>
        /// NoSuchObject data type identifier (RFC1902)
        /// </summary>
        NoSuchObject = 0xC0,

        /// <summary>
        /// NoSuchInstance data type identifier (RFC1902)
        /// </summary>
        NoSuchInstance = 0xC1,

        /// <summary>
        /// EndOfMibView data type identifier (RFC1902)
        /// </summary>
        EndOfMibView = 0xC2,

        /// <summary>
        /// Sequence data type identifier
        /// </summary>
        Sequence = 0x30,

        /// <summary>
        /// PartyClock bulk PDU
        /// </summary>
        PartyClock = 0x47
    }
    #endregion

    #region PrivacyProtocol
    /// <summary>
    /// SNMPv3 privacy protocol type
    /// </summary>
    public enum PrivacyProtocols
    {
        /// <summary>
        /// No privacy (requres Authentication = None)
        /// </summary>
        None = 0,

        /// <summary>
        /// DES privacy
        /// </summary>
        DES = 1,

        /// <summary>
        /// AES-128 encryption privacy (RFC3826)
        /// </summary>
        AES128 = 2,

        /// <summary>
        /// AES-192 encryption privacy (RFC3826)
        /// </summary>
        AES192 = 3,

        /// <summary>
        /// AES-256 encryption privacy (RFC3826)
        /// </summary>
        AES256 = 4,

        /// <summary>
        /// Triple-DES encryption (RFC 5346, RFC 5347, RFC5348)
        /// </summary>
        TripleDES = 5
    }
    #endregion

    #region AuthentcationDigest
    /// <summary>
    /// SNMPv3 Authentication digest type
    /// </summary>
    public enum AuthenticationDigests
    {
        /// <summary>
        /// No authentication (RFC3414)
        /// </summary>
        None = 0,

        /// <summary>
        /// MD5 secure hash authentication (RFC3414)
        /// </summary>
        MD5 = 1,

        /// <summary>
        /// SHA1 secure hash authentication (RFC3414)
        /// </summary>
        SHA1 = 2,
    }
    #endregion

    #region AsyncResponse

    /// <summary>
    /// Result of asynchronous SNMP request
    /// </summary>
    public enum AsyncRequestResult
    {
        /// <summary>
        /// No error, proper response received
        /// </summary>
        NoError = 0,

        /// <summary>
        /// Request already in progress. SNMP client doesn't support SNMP request pipelining
        /// </summary>
        RequestInProgress = 1,

        /// <summary>
        /// Request timed out
        /// </summary>
        Timeout = 2,

        /// <summary>
        /// Socket send error
        /// </summary>
        SocketSendError = 3,

        /// <summary>
        /// Socket receive error
        /// </summary>
        SocketReceiveError = 4,

        /// <summary>
        /// Request terminated by user
        /// </summary>
        Terminated = 5,

        /// <summary>
        /// No response was received in time specified in Timeout parameter
        /// </summary>
        NoDataReceived = 6,

        /// <summary>
        /// Outgoing packet authentication error
        /// </summary>
        AuthenticationError = 7,

        /// <summary>
        /// Outgoing packet privacy error
        /// </summary>
        PrivacyError = 8,

        /// <summary>
        /// Outgoing packet encoding error
        /// </summary>
        EncodeError = 9,

        /// <summary>
        /// Response received could not be decoded
        /// </summary>
        DecodeError = 10
    }

    #endregion
}
