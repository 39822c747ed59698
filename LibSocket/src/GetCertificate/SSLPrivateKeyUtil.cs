/*
 * Turns PEM text into PKCS#1 DER bytes. Text without a DEK-Info line goes to the plain PEM reader,
 * and the password is ignored. Otherwise the DEK-Info line names the cipher and the hex IV. The
 * base64 lines after it, up to the END line, are the ciphertext, which is decrypted with an
 * MD5-derived key.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GetCertificate
{
    /// <summary>
    /// Decrypts an OpenSSL "traditional" encrypted PEM key (Proc-Type: 4,ENCRYPTED with a DEK-Info line)
    /// into its PKCS#1 DER bytes. The key is derived from the password as OpenSSL's EVP_BytesToKey does
    /// (MD5, one round, the first 8 bytes of the IV as salt).
    /// </summary>
    public static class SSLPrivateKeyUtil
    {
        public static byte[] DecodeOpenSSLPrivateKey(string instr, string password)
        {
            // Drops carriage returns and trims each line, so the prefix and END tests match
            // regardless of line endings or indentation.
            string[] lines = instr.Replace("\r", "").Split('\n').Select(l => l.Trim()).ToArray();
            string dek = lines.FirstOrDefault(l => l.StartsWith("DEK-Info:"));
            if (dek == null)
                return Helpers.GetBytesFromPEM(instr, PemStringType.RsaPrivateKey);

            string[] dekParts = dek.Substring("DEK-Info:".Length).Trim().Split(',');
            string cipherName = dekParts[0].Trim().ToUpperInvariant();
            // Reads the IV from hex, two characters per byte: "0A1B" gives {0x0A, 0x1B}.
            byte[] iv = Enumerable.Range(0, dekParts[1].Trim().Length / 2)
                .Select(i => Convert.ToByte(dekParts[1].Trim().Substring(i * 2, 2), 16)).ToArray();

            SymmetricAlgorithm alg;
            int keyLen;
            switch (cipherName)
            {
                case "DES-EDE3-CBC": alg = TripleDES.Create(); keyLen = 24; break;
                case "AES-128-CBC": alg = Aes.Create(); keyLen = 16; break;
                case "AES-192-CBC": alg = Aes.Create(); keyLen = 24; break;
                case "AES-256-CBC": alg = Aes.Create(); keyLen = 32; break;
                default: throw new NotSupportedException("Unsupported key cipher: " + cipherName);
            }

            // Blank lines in the body are empty strings, so concatenating them adds nothing.
            int bodyStart = Array.FindIndex(lines, l => l.StartsWith("DEK-Info:")) + 1;
            string body = string.Concat(lines.Skip(bodyStart).TakeWhile(l => !l.StartsWith("-----END")));
            byte[] encrypted = Convert.FromBase64String(body);

            byte[] pass = Encoding.ASCII.GetBytes(password);
            byte[] salt = iv.Take(8).ToArray();
            byte[] key = new byte[0];
            byte[] block = new byte[0];
            using (MD5 md5 = MD5.Create())
            {
                // Each MD5 round yields 16 bytes. AES-128 takes one round; 3DES (24) and AES-256
                // (32) take two, which gives 32 bytes.
                while (key.Length < keyLen)
                {
                    block = md5.ComputeHash(block.Concat(pass).Concat(salt).ToArray());
                    key = key.Concat(block).ToArray();
                }
            }

            using (alg)
            {
                alg.Mode = CipherMode.CBC;
                alg.Padding = PaddingMode.PKCS7;
                // Keeps only keyLen bytes, for example 24 of the 32 derived bytes for 3DES.
                alg.Key = key.Take(keyLen).ToArray();
                // The IV length must match the cipher's block size: 8 bytes for 3DES, 16 for AES.
                alg.IV = iv;
                using (ICryptoTransform dec = alg.CreateDecryptor())
                    return dec.TransformFinalBlock(encrypted, 0, encrypted.Length);
            }
        }
    }
}
