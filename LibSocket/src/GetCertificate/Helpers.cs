using System;
using System.IO;

namespace GetCertificate
{
    /// <summary>
    /// PEM and ASN.1 DER helpers for Certificate and Crypto.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// The DER bytes inside a PEM block of the given type, or null when the block is not there.
        /// </summary>
        public static byte[] GetBytesFromPEM(string pemString, PemStringType type)
        {
            string label = type == PemStringType.Certificate ? "CERTIFICATE" : "RSA PRIVATE KEY";
            string header = "-----BEGIN " + label + "-----";
            string footer = "-----END " + label + "-----";
            int start = pemString.IndexOf(header, StringComparison.Ordinal);
            if (start < 0)
                return null;
            start += header.Length;
            int end = pemString.IndexOf(footer, start, StringComparison.Ordinal);
            if (end < 0)
                return null;
            return Convert.FromBase64String(pemString.Substring(start, end - start).Trim());
        }

        /// <summary>
        /// Reads the tag and length of an ASN.1 INTEGER and returns the count of its value bytes,
        /// with the leading zero bytes already read past.
        /// </summary>
        public static int DecodeIntegerSize(BinaryReader rd)
        {
            if (rd.ReadByte() != 0x02)
                return 0;
            int count;
            byte bt = rd.ReadByte();
            if (bt == 0x81)
                count = rd.ReadByte();
            else if (bt == 0x82)
                count = (rd.ReadByte() << 8) | rd.ReadByte();
            else
                count = bt;
            while (count > 1)
            {
                if (rd.ReadByte() != 0x00)
                {
                    rd.BaseStream.Seek(-1, SeekOrigin.Current);
                    break;
                }
                count--;
            }
            return count;
        }

        /// <summary>
        /// The bytes left-padded with zeros to the given size (a size of 0 or less leaves them as they are).
        /// </summary>
        public static byte[] AlignBytes(byte[] inputBytes, int alignSize)
        {
            if (alignSize <= 0 || inputBytes.Length >= alignSize)
                return inputBytes;
            byte[] buf = new byte[alignSize];
            Array.Copy(inputBytes, 0, buf, alignSize - inputBytes.Length, inputBytes.Length);
            return buf;
        }
    }
}
