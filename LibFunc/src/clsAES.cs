/*
 * Encrypts and decrypts strings and whole files with AES, using one key and IV fixed when the
 * object is built. The key text is hashed with SHA-256 to 32 bytes, giving a 256-bit key, and the
 * IV text is hashed with MD5 to the 16 bytes an AES block needs. Every method pushes bytes through
 * a CryptoStream in write mode. The string methods write into a new MemoryStream and return Base64
 * or uppercase hex; the file methods write straight to the output file. Base64 and hex are two
 * text forms of the same ciphertext bytes, so each must be decrypted by its own partner method.
 * All exceptions are rethrown unchanged.
 */
using System;
using System.Linq;
using System.Text;

namespace LibFunc
{
    public class clsAES
    {
        /// <summary>
        /// AesCryptoServiceProvider defaults to CBC mode with PKCS7 padding, and nothing here
        /// changes that. Every method therefore pads to 16-byte blocks, and decryption expects the
        /// same padding.
        /// </summary>
        System.Security.Cryptography.AesCryptoServiceProvider AES = new System.Security.Cryptography.AesCryptoServiceProvider();
        System.Security.Cryptography.MD5CryptoServiceProvider MD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        System.Security.Cryptography.SHA256CryptoServiceProvider SHA256 = new System.Security.Cryptography.SHA256CryptoServiceProvider();

        /// <summary>
        /// These streams are replaced with a new MemoryStream on every string call, so a result
        /// never carries bytes from an earlier call.
        /// </summary>
        System.IO.MemoryStream EncryptResultStream = new System.IO.MemoryStream();
        System.IO.MemoryStream DecryptResultStream = new System.IO.MemoryStream();

        public clsAES(string mKey, string mIV)
        {
            try
            {
                // Hashing makes any key or IV text fit the sizes AES needs. The same two strings
                // always produce the same key and IV, so text encrypted by one instance decrypts
                // in another built with the same strings.
                byte[] Keys = SHA256.ComputeHash(Encoding.UTF8.GetBytes(mKey));
                byte[] IVs = MD5.ComputeHash(Encoding.UTF8.GetBytes(mIV));

                AES.Key = Keys;
                AES.IV = IVs;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Ciphertext length is the UTF-8 length rounded up to the next multiple of 16. For
        /// example, 5 bytes give 16 bytes and 24 Base64 characters, and exactly 16 bytes give 32
        /// bytes because a whole padding block is added.
        /// </summary>
        public string Encrypt_Base64(string mData)
        {
            try
            {
                byte[] Data = Encoding.UTF8.GetBytes(mData);
                EncryptResultStream = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream Encryptor = new System.Security.Cryptography.CryptoStream(EncryptResultStream, AES.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                Encryptor.Write(Data, 0, Data.Length);
                // FlushFinalBlock writes the padded last block. Without it, the final block would
                // be missing from EncryptResultStream.
                Encryptor.FlushFinalBlock();

                return Convert.ToBase64String(EncryptResultStream.ToArray());
            }
            catch (Exception ex)
            {
                throw;
            }

        }


        public string Decrypt_Base64(string mData)
        {
            try
            {
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64.
                byte[] Data = Convert.FromBase64String(mData);
                DecryptResultStream = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream Decryptor = new System.Security.Cryptography.CryptoStream(DecryptResultStream, AES.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);

                Decryptor.Write(Data, 0, Data.Length);
                // A wrong key or IV, or damaged ciphertext, usually shows up here as a
                // CryptographicException when the padding is checked, and it reaches the caller.
                Decryptor.FlushFinalBlock();

                return Encoding.UTF8.GetString(DecryptResultStream.ToArray());
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        /// <summary>
        /// Produces the same bytes as Encrypt_Base64, written as two uppercase hex digits per byte.
        /// For example, byte 10 becomes "0A", and 16 bytes become 32 characters.
        /// </summary>
        public string Encrypt_Hex(string mData)
        {
            try
            {
                StringBuilder builder = new StringBuilder();

                byte[] Data = Encoding.UTF8.GetBytes(mData);
                EncryptResultStream = new System.IO.MemoryStream();

                System.Security.Cryptography.CryptoStream Encryptor = new System.Security.Cryptography.CryptoStream(EncryptResultStream, AES.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                Encryptor.Write(Data, 0, Data.Length);
                Encryptor.FlushFinalBlock();

                foreach (var item in EncryptResultStream.ToArray())
                {
                    builder.AppendFormat("{0:X2}", item);
                }

                return builder.ToString();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public string Decrypt_Hex(string mData)
        {
            try
            {
                // The text is read in pairs, and Length / 2 truncates. So 33 characters give 16
                // bytes, and the last character is ignored.
                byte[] Data = new byte[mData.Length / 2];

                for (int index = 0; index < mData.Length / 2; index++)
                {
                    // Base-16 parsing accepts upper and lower case digits. A pair that is not hex
                    // makes Convert.ToInt32 throw.
                    int byteValue = Convert.ToInt32(mData.Substring(index * 2, 2), 16);
                    Data[index] = Convert.ToByte(byteValue);
                }

                DecryptResultStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream Decryptor = new System.Security.Cryptography.CryptoStream(DecryptResultStream, AES.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);

                Decryptor.Write(Data, 0, Data.Length);
                Decryptor.FlushFinalBlock();

                return Encoding.UTF8.GetString(DecryptResultStream.ToArray());
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void EncryptFile(string InputFile, string OutputFile)
        {
            try
            {
                // If either path is empty or the input file does not exist, the method returns
                // with no error and writes nothing.
                if ((string.IsNullOrEmpty(InputFile)) || (string.IsNullOrEmpty(OutputFile)) || (!System.IO.File.Exists(InputFile)))
                {
                    return;
                }

                System.IO.FileStream InputStream = new System.IO.FileStream(InputFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // FileMode.Create overwrites an existing OutputFile.
                System.IO.FileStream OutputStream = new System.IO.FileStream(OutputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // The whole input file is loaded into a single buffer before any encryption
                // starts.
                byte[] Data = new byte[InputStream.Length];

                InputStream.Read(Data, 0, Data.Length);
                System.Security.Cryptography.CryptoStream Encryptor = new System.Security.Cryptography.CryptoStream(OutputStream, AES.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);

                Encryptor.Write(Data, 0, Data.Length);
                Encryptor.FlushFinalBlock();

                InputStream.Close();
                OutputStream.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void DecryptFile(string InputFile, string OutputFile)
        {
            try
            {
                // Uses the same guards as EncryptFile. The input must be the output of EncryptFile
                // with the same key and IV text.
                if ((string.IsNullOrEmpty(InputFile)) || (string.IsNullOrEmpty(OutputFile)) || (!System.IO.File.Exists(InputFile)))
                {
                    return;
                }

                System.IO.FileStream InputStream = new System.IO.FileStream(InputFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.FileStream OutputStream = new System.IO.FileStream(OutputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                byte[] Data = new byte[InputStream.Length];

                InputStream.Read(Data, 0, Data.Length);
                // Despite its name, the variable Encryptor here holds the decrypting transform.
                System.Security.Cryptography.CryptoStream Encryptor = new System.Security.Cryptography.CryptoStream(OutputStream, AES.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);

                Encryptor.Write(Data, 0, Data.Length);
                Encryptor.FlushFinalBlock();

                InputStream.Close();
                OutputStream.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


    }
}
