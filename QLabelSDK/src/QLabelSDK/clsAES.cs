/*
 * Turns UTF-8 text into Base64 AES ciphertext and back, using a key and IV derived from two
 * strings. The constructor hashes the key string with SHA-256 to 32 bytes and the IV string with
 * MD5 to 16 bytes, and sets both on one provider that both methods reuse. Encryption and
 * decryption therefore only match when both ends use the same two strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;

namespace QLabelSDK
{
    /// <summary>
    /// AES加解密
    /// </summary>
    public class clsAES
    {
        /// <summary>
        /// Only assigned when the OS major version is above 5; otherwise it stays null.
        /// </summary>
        private SHA256CryptoServiceProvider SHA256 { get; set; }
        private AesCryptoServiceProvider AES = new AesCryptoServiceProvider();
        private MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
        private MemoryStream EncryptResultStream = new MemoryStream();
        private MemoryStream DecryptResultStream = new MemoryStream();

        /// <summary>
        /// 指定Key = 32 Bytes ;  IV = 16 Bytes
        /// </summary>
        public clsAES(string mKey, string mIV)
        {
            try
            {
                //Generate Key and IV
                byte[] RealKey = new byte[32];//Win XP , Win2003
                // On major version 5 or lower the key is derived from mKey with the managed SHA-256.
                if (System.Environment.OSVersion.Version.Major > 5)//Win Vista , Win 7 ,Win8 ,Win2008 , Server 2012
                {
                    SHA256 = new SHA256CryptoServiceProvider();
                    RealKey = SHA256.ComputeHash(Encoding.UTF8.GetBytes(mKey));
                }
                else
                {
                    RealKey = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(mKey));
                }
                
                // MD5 always yields 16 bytes, the AES block size the IV requires, whatever the
                // length of mIV.
                byte[] RealIV = MD5.ComputeHash(Encoding.UTF8.GetBytes(mIV));

                //Apply Key and IV
                AES.Key = RealKey;
                AES.IV = RealIV;

            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the object is still created even if the key
                // or IV was not applied.
                MessageBox.Show(ex.ToString());
            }

        }


        /// <summary>
        /// 將字串，加密，回傳 Base64
        /// </summary>
        public string Encrypt_Base64(string mData)
        {
            byte[] bData = Encoding.UTF8.GetBytes(mData);
            EncryptResultStream = new MemoryStream();
            CryptoStream CS = new CryptoStream(EncryptResultStream, AES.CreateEncryptor(), CryptoStreamMode.Write);
            CS.Write(bData, 0, bData.Length);
            // Writes the padded last block; with the provider's default PKCS7 padding a 5-byte
            // string becomes 16 bytes, or 24 Base64 characters.
            CS.FlushFinalBlock();
            return Convert.ToBase64String(EncryptResultStream.ToArray());
        }

        /// <summary>
        /// 將 Base64 內容，AES解密，回傳字串
        /// </summary>
        public string Decrypt_Base64(string mData)
        {
            byte[] bData = Convert.FromBase64String(mData);
            DecryptResultStream = new MemoryStream();
            CryptoStream CS = new CryptoStream(DecryptResultStream, AES.CreateDecryptor(), CryptoStreamMode.Write);
            CS.Write(bData, 0, bData.Length);
            // A wrong key or altered ciphertext usually fails the padding check here and throws,
            // with nothing in this method to catch it.
            CS.FlushFinalBlock();
            return Encoding.UTF8.GetString(DecryptResultStream.ToArray());
        }

    }
}
