using System;

namespace SnmpSharpNet
{
    #region SnmpPacket
    /// <summary>
    /// SNMP message: SEQUENCE { version INTEGER, community OCTET STRING, PDU }.
    /// </summary>
    public abstract class SnmpPacket
    {
        public SnmpVersion Version { get; protected set; }
        public OctetString Community { get; protected set; }

        /// <summary>
        /// Reads the version field of a received message without decoding the rest.
        /// </summary>
        public static int GetProtocolVersion(byte[] buffer, int length)
        {
            int pos = 0;
            Ber.Read(buffer, ref pos, Math.Min(length, buffer.Length), (byte)SMIDataTypeCode.Sequence, out int start, out int len);
            return Ber.ReadInteger(buffer, ref start, start + len);
        }

        /// <summary>
        /// Decodes a received message of this packet's version.
        /// </summary>
        public abstract int decode(byte[] buffer, int length);

        /// <summary>
        /// Reads the message SEQUENCE, its version (which must be this packet's) and community.
        /// Returns the offset of the PDU; end is set to where the message ends.
        /// </summary>
        protected int DecodeHeader(byte[] buffer, int length, out int end)
        {
            int pos = 0;
            Ber.Read(buffer, ref pos, Math.Min(length, buffer.Length), (byte)SMIDataTypeCode.Sequence, out int start, out int len);
            end = start + len;
            int version = Ber.ReadInteger(buffer, ref start, end);
            if (version != (int)Version)
            {
                throw new SnmpDecodingException("Packet version " + version + " is not " + Version);
            }
            Ber.Read(buffer, ref start, end, (byte)SMIDataTypeCode.OctetString, out int cPos, out int cLen);
            Community = (OctetString)AsnType.Create((byte)SMIDataTypeCode.OctetString, buffer, cPos, cLen);
            return start;
        }
    }
    #endregion

    #region SnmpV1TrapPacket
    /// <summary>
    /// SNMPv1 message carrying a Trap-PDU.
    /// </summary>
    public class SnmpV1TrapPacket : SnmpPacket
    {
        public TrapPdu Pdu { get; } = new TrapPdu();

        public SnmpV1TrapPacket()
        {
            Version = SnmpVersion.Ver1;
        }

        public override int decode(byte[] buffer, int length)
        {
            int pos = DecodeHeader(buffer, length, out int end);
            Pdu.decode(buffer, ref pos, end);
            return end;
        }
    }
    #endregion

    #region SnmpV2Packet
    /// <summary>
    /// SNMPv2c message (a V2Trap, an Inform or any other SNMPv2 PDU).
    /// </summary>
    public class SnmpV2Packet : SnmpPacket
    {
        public Pdu Pdu { get; } = new Pdu();

        public SnmpV2Packet()
        {
            Version = SnmpVersion.Ver2;
        }

        public override int decode(byte[] buffer, int length)
        {
            int pos = DecodeHeader(buffer, length, out int end);
            Pdu.decode(buffer, ref pos, end);
            return end;
        }
    }
    #endregion
}
