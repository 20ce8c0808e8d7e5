/*
 * Hashes a password with MD5 over the UTF-8 bytes of the password, a colon and an integer, then
 * writes each of the 16 digest bytes as fixed-width digits. MD5 uses a fixed integer, MD5Special
 * uses the caller's nonce, and overloads taking length use it as the number base.
 */
using System;
using System.Text;
using System.Security.Cryptography;
namespace MD5library
{
    public class METAMD5
    {
        public string MD5(string password)
        {
            String readyToHashStr = password;
            int salt = 4564467;
            using MD5 md5 = new MD5CryptoServiceProvider();
            // For password "abc" the hashed text is "abc:4564467".
            byte[] digest = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(readyToHashStr + ":" + salt));
            String packed = "";
            for (int i = 0; i < digest.Length; i++)
            {
                // Padding byte 10 to "0a" keeps every byte two digits wide, so the result is
                // always 32 characters.
                packed += Convert.ToString(digest[i], 16).PadLeft(2, '0');
            }
            
            return packed;
        }
        
        public string MD5(string password, int length)
        {
            String readyToHashStr = password;
            int salt = 4564467;
            using MD5 md5 = new MD5CryptoServiceProvider();
            byte[] digest = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(readyToHashStr + ":" + salt));
            String packed = "";
            for (int i = 0; i < digest.Length; i++)
            {
                // Width is the digit count of 255 in that base: 8 for base 2, 3 for bases 8 and
                // 10, 2 for base 16; Convert.ToString throws for any other base.
                packed += Convert.ToString(digest[i], length).PadLeft(Convert.ToString(255, length).Length, '0');
            }

            return packed;
        }

        public string MD5Special(string password, int nonce)
        {
            String readyToHashStr = password;
            using MD5 md5 = new MD5CryptoServiceProvider();
            // Different nonces give different digests for the same password.
            byte[] digest = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(readyToHashStr + ":" + nonce));
            String packed = "";
            for (int i = 0; i < digest.Length; i++)
            {
                packed += Convert.ToString(digest[i], 16).PadLeft(2, '0');
            }

            return packed;
        }
        public string MD5Special(string password, int nonce, int length)
        {
            String readyToHashStr = password;
            using MD5 md5 = new MD5CryptoServiceProvider();
            byte[] digest = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(readyToHashStr + ":" + nonce));
            String packed = "";
            for (int i = 0; i < digest.Length; i++)
            {
                packed += Convert.ToString(digest[i], length).PadLeft(Convert.ToString(255, length).Length, '0');
            }

            return packed;
        }
    }
}
