/*
 * Parses a DER-encoded PKCS#1 RSAPrivateKey sequence into an RSACryptoServiceProvider. A header
 * check returns null on any unexpected byte, and any exception during parsing also yields null, so
 * callers get either an imported key or null.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace GetCertificate
{
    public class Crypto
    {
        public static RSACryptoServiceProvider DecodeRsaPrivateKey(byte[] privateKeyBytes)
        {
            MemoryStream ms = new MemoryStream(privateKeyBytes);
            BinaryReader binr = new BinaryReader(ms);

            try
            {
                // BinaryReader reads little-endian, so 0x8130 is the bytes 30 81, a SEQUENCE whose
                // length takes one more byte, which is skipped; 0x8230 is 30 82, a two-byte
                // length.
                ushort twobytes = binr.ReadUInt16();
                switch (twobytes)
                {
                    case 0x8130:
                        binr.ReadByte();
                        break;

                    case 0x8230:
                        binr.ReadInt16();
                        break;

                    default:
                        return null;
                }

                // Expects the bytes 02 01 00, the INTEGER holding version 0; anything else returns
                // null.
                twobytes = binr.ReadUInt16();
                if (twobytes != 0x0102)
                {
                    return null;
                }

                byte bt = binr.ReadByte();
                if (bt != 0x00)
                {
                    return null;
                }

                // Each call gets a fresh key container named by a new GUID; the provider type is
                // 24 when the OS version is 5.1 or later and 1 otherwise.
                var rsa = new RSACryptoServiceProvider(new CspParameters
                {
                    Flags = CspProviderFlags.NoFlags,
                    KeyContainerName = Guid.NewGuid().ToString().ToUpperInvariant(),
                    ProviderType = Environment.OSVersion.Version.Major > 5
                        || (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor >= 1) ? 24 : 1
                });

                var parameters = new RSAParameters 
                {
                    Modulus = binr.ReadBytes(Helpers.DecodeIntegerSize(binr))
                };

                // The modulus length in bits, for example 256 bytes giving 2048, picks the target
                // sizes for the modulus and every later field.
                var paramTraits = new RSAParameterTraits(parameters.Modulus.Length * 8);

                parameters.Modulus = Helpers.AlignBytes(parameters.Modulus, paramTraits.size_Mod);
                // Fields are read in DER order: public exponent, private exponent, the two primes,
                // the two CRT exponents, then the coefficient.
                parameters.Exponent = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_Exp);
                parameters.D = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_D);
                parameters.P = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_P);
                parameters.Q = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_Q);
                parameters.DP = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_DP);
                parameters.DQ = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_DQ);
                parameters.InverseQ = Helpers.AlignBytes(binr.ReadBytes(Helpers.DecodeIntegerSize(binr)), paramTraits.size_InvQ);

                rsa.ImportParameters(parameters);
                return rsa;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Closing the reader also closes the memory stream, on both the success and the
                // null paths.
                binr.Close();
            }
        }
    }

    public enum PemStringType
    {
        Certificate, RsaPrivateKey
    }
}
