/*
 * Hashes strings with SHA-256 after appending a fixed salt and returns the digest as lowercase
 * hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ValdaNo
{
    class Cryptography
    {

        public static string ByteArrayToHexString(byte[] ba)
        {
            // Each byte becomes two hex digits, e.g. 0x0A becomes "0a", so a 32-byte SHA-256
            // digest always yields 64 characters.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        public static string Encrypt(String input)
        {
            string salt = "SALT_PLACEHOLDER";
            Byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input + salt);
            using (SHA256Managed sha = new SHA256Managed())
            {
                Byte[] hashBytes = sha.ComputeHash(inputBytes);
                return ByteArrayToHexString(hashBytes);
            }
        }

    }
}
