/*
 * Hashes passwords with PBKDF2 over a random salt and checks them later. HashPassword draws 16
 * salt bytes, derives 20 bytes at 10000 iterations and returns base64 of the salt followed by the
 * hash, 36 bytes in all. VerifyPassword reads the salt back from the same layout and re-derives.
 * The three constants must stay the same between hashing and verifying, or stored hashes stop
 * matching.
 */
using System;
using System.Security.Cryptography;

namespace QLabelSDK
{
    public class OneWayHash
    {
        // 可根據安全需求調整這些參數
        private const int Iterations = 10000; // 迭代次數
        private const int SaltSize = 16;     // 鹽的大小（16 bytes）
        private const int HashSize = 20;     // 哈希值的大小（20 bytes）

        // 生成哈希值
        public static string HashPassword(string password)
        {
            // 生成隨機鹽
            byte[] salt = new byte[SaltSize];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(salt);
            }

            // 使用 PBKDF2 加密
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                byte[] hash = pbkdf2.GetBytes(HashSize);

                // 組合鹽和哈希值
                byte[] hashBytes = new byte[SaltSize + HashSize];
                Array.Copy(salt, 0, hashBytes, 0, SaltSize);
                // The hash sits right after the salt, at offset SaltSize, which is where
                // VerifyPassword looks for it.
                Array.Copy(hash, 0, hashBytes, SaltSize, HashSize);

                // 回傳 Base64 編碼字串
                return Convert.ToBase64String(hashBytes);
            }
        }

        // 驗證密碼
        public static bool VerifyPassword(string password, string storedHash)
        {
            // 將儲存的哈希值轉換為 byte 陣列
            byte[] hashBytes = Convert.FromBase64String(storedHash);

            // 取出儲存的鹽
            byte[] salt = new byte[SaltSize];
            // storedHash must be valid base64 that decodes to at least 36 bytes; otherwise
            // FromBase64String, this copy or the indexing below throws.
            Array.Copy(hashBytes, 0, salt, 0, SaltSize);

            // 使用 PBKDF2 加密輸入密碼
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                byte[] hash = pbkdf2.GetBytes(HashSize);

                // 比較哈希值
                for (int i = 0; i < HashSize; i++)
                {
                    // Returns false at the first differing byte, and true only when all 20 bytes
                    // match.
                    if (hashBytes[i + SaltSize] != hash[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
