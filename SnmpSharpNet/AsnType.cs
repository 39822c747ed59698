using System;
using System.Linq;
using System.Net;
using System.Text;

namespace SnmpSharpNet
{
    #region SnmpDecodingException
    /// <summary>
    /// Thrown when received bytes are not a well-formed SNMP message.
    /// </summary>
    public class SnmpDecodingException : Exception
    {
        public SnmpDecodingException(string message) : base(message) { }
    }
    #endregion

    #region Ber
    /// <summary>
    /// Reads the BER type-length-value items SNMP messages are made of (definite lengths only).
    /// </summary>
    internal static class Ber
    {
        /// <summary>
        /// Reads the item at pos, which must lie before end. Returns its type, gives where its
        /// content starts and how long it is, and moves pos past it.
        /// </summary>
        internal static byte Read(byte[] buf, ref int pos, int end, out int start, out int len)
        {
            if (pos + 2 > end)
            {
                throw new SnmpDecodingException("Packet is truncated at offset " + pos);
            }
            byte type = buf[pos++];
            len = buf[pos++];
            if ((len & 0x80) != 0)
            {
                // Long form: the low bits give how many length bytes follow.
                int n = len & 0x7F;
                if (n == 0 || n > 3 || pos + n > end)
                {
                    throw new SnmpDecodingException("Invalid length at offset " + (pos - 1));
                }
                len = 0;
                for (int i = 0; i < n; i++)
                {
                    len = (len << 8) | buf[pos++];
                }
            }
            if (len > end - pos)
            {
                throw new SnmpDecodingException("Length " + len + " at offset " + pos + " runs past the end of the packet");
            }
            start = pos;
            pos += len;
            return type;
        }

        /// <summary>
        /// Reads the item at pos and checks its type.
        /// </summary>
        internal static void Read(byte[] buf, ref int pos, int end, byte type, out int start, out int len)
        {
            int at = pos;
            byte found = Read(buf, ref pos, end, out start, out len);
            if (found != type)
            {
                throw new SnmpDecodingException("Expected type 0x" + type.ToString("X2") + " at offset " + at + ", found 0x" + found.ToString("X2"));
            }
        }

        /// <summary>
        /// Two's complement integer content, at most 8 bytes.
        /// </summary>
        internal static long ToInteger(byte[] buf, int start, int len)
        {
            if (len < 1 || len > 8)
            {
                throw new SnmpDecodingException("Invalid integer length " + len);
            }
            long value = (sbyte)buf[start];
            for (int i = 1; i < len; i++)
            {
                value = (value << 8) | buf[start + i];
            }
            return value;
        }

        internal static int ReadInteger(byte[] buf, ref int pos, int end)
        {
            Ber.Read(buf, ref pos, end, (byte)SMIDataTypeCode.Integer, out int start, out int len);
            return (int)ToInteger(buf, start, len);
        }
    }
    #endregion

    #region AsnType
    /// <summary>
    /// One decoded SNMP value: its type and content bytes. ToString shows it the way its type is
    /// read (number, text, OID, address).
    /// </summary>
    public class AsnType
    {
        public byte Type { get; }
        protected byte[] Data { get; }

        protected AsnType(byte type, byte[] buf, int start, int len)
        {
            Type = type;
            Data = new byte[len];
            Array.Copy(buf, start, Data, 0, len);
        }

        /// <summary>
        /// Makes the value of the given type from its content bytes.
        /// </summary>
        internal static AsnType Create(byte type, byte[] buf, int start, int len)
        {
            switch ((SMIDataTypeCode)type)
            {
                case SMIDataTypeCode.OctetString:
                    return new OctetString(type, buf, start, len);
                case SMIDataTypeCode.ObjectId:
                    return new Oid(type, buf, start, len);
                case SMIDataTypeCode.IPAddress:
                    return new IpAddress(type, buf, start, len);
                case SMIDataTypeCode.Integer:
                    Ber.ToInteger(buf, start, len);
                    return new AsnType(type, buf, start, len);
                case SMIDataTypeCode.Counter32:
                case SMIDataTypeCode.Gauge32:
                case SMIDataTypeCode.TimeTicks:
                case SMIDataTypeCode.Counter64:
                    if (len < 1 || len > 9)
                    {
                        throw new SnmpDecodingException("Invalid integer length " + len);
                    }
                    return new AsnType(type, buf, start, len);
                default:
                    return new AsnType(type, buf, start, len);
            }
        }

        public override string ToString()
        {
            // The varbind exceptions travel as context tags [0] to [2] (0x80 to 0x82).
            byte type = Type >= 0x80 && Type <= 0x82 ? (byte)(Type + 0x40) : Type;
            switch ((SMIDataTypeCode)type)
            {
                case SMIDataTypeCode.Integer:
                    return Ber.ToInteger(Data, 0, Data.Length).ToString();
                case SMIDataTypeCode.Counter32:
                case SMIDataTypeCode.Gauge32:
                case SMIDataTypeCode.TimeTicks:
                case SMIDataTypeCode.Counter64:
                    // Unsigned: a leading zero byte may precede the value.
                    ulong value = 0;
                    foreach (byte b in Data)
                    {
                        value = (value << 8) | b;
                    }
                    return value.ToString();
                case SMIDataTypeCode.Null:
                    return "Null";
                case SMIDataTypeCode.NoSuchObject:
                    return "noSuchObject";
                case SMIDataTypeCode.NoSuchInstance:
                    return "noSuchInstance";
                case SMIDataTypeCode.EndOfMibView:
                    return "endOfMibView";
                default:
                    return Hex(Data);
            }
        }

        protected static string Hex(byte[] data)
        {
            return string.Join(" ", data.Select(b => b.ToString("x2")));
        }
    }

    /// <summary>
    /// OCTET STRING: shown as text when it is printable UTF-8, else as hex bytes.
    /// </summary>
    public class OctetString : AsnType
    {
        internal OctetString(byte type, byte[] buf, int start, int len) : base(type, buf, start, len) { }

        public override string ToString()
        {
            try
            {
                string text = new UTF8Encoding(false, true).GetString(Data);
                if (text.All(c => !char.IsControl(c) || c == '\r' || c == '\n' || c == '\t'))
                {
                    return text;
                }
            }
            catch (ArgumentException)
            {
            }
            return Hex(Data);
        }
    }

    /// <summary>
    /// OBJECT IDENTIFIER, shown dotted (1.3.6.1...).
    /// </summary>
    public class Oid : AsnType
    {
        private readonly ulong[] Ids;

        internal Oid(byte type, byte[] buf, int start, int len) : base(type, buf, start, len)
        {
            var ids = new System.Collections.Generic.List<ulong>();
            ulong id = 0;
            for (int i = 0; i < len; i++)
            {
                byte b = buf[start + i];
                if (id > (ulong.MaxValue >> 7))
                {
                    throw new SnmpDecodingException("OID sub-identifier is too large");
                }
                id = (id << 7) | (byte)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    if (ids.Count == 0)
                    {
                        // The first sub-identifier holds the first two arcs: 40 * X + Y.
                        ulong first = id < 80 ? id / 40 : 2;
                        ids.Add(first);
                        ids.Add(id - first * 40);
                    }
                    else
                    {
                        ids.Add(id);
                    }
                    id = 0;
                }
                else if (i == len - 1)
                {
                    throw new SnmpDecodingException("OID ends inside a sub-identifier");
                }
            }
            Ids = ids.ToArray();
        }

        public override string ToString()
        {
            return string.Join(".", Ids);
        }
    }

    /// <summary>
    /// IpAddress: four bytes, shown as a dotted address.
    /// </summary>
    public class IpAddress : AsnType
    {
        internal IpAddress(byte type, byte[] buf, int start, int len) : base(type, buf, start, len)
        {
            if (len != 4)
            {
                throw new SnmpDecodingException("IpAddress is " + len + " bytes long, not 4");
            }
        }

        public override string ToString()
        {
            return new IPAddress(Data).ToString();
        }
    }
    #endregion
}
