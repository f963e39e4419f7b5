using System;
using System.Security.Cryptography;
using System.Text;

namespace Dratavo.Cryptography
{
    /// <summary>
    /// Reversible encoding of stored secrets (settings, passwords in key strings): the UTF-8 text XORed
    /// with a SHA-256 key stream, as Base64. Salted (the default) puts 8 random bytes in front, so equal
    /// texts encode differently; unsalted gives one encoding per text. A value is decoded with the same
    /// flag it was encoded with. This is the maker's encoder's stand-in: values stored by the original
    /// product are not readable with it.
    /// </summary>
    public static class SimpleEncoder
    {
        private const int SaltLength = 8;

        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Dratavo.Cryptography.SimpleEncoder");

        public static string Encrypt(string plainText)
        {
            return Encrypt(plainText, true);
        }

        public static string Encrypt(string plainText, bool salted)
        {
            if (plainText == null)
            {
                return null;
            }

            var salt = new byte[salted ? SaltLength : 0];
            if (salted)
            {
                using (var random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(salt);
                }
            }

            var data = Encoding.UTF8.GetBytes(plainText);
            Transform(data, salt);
            var result = new byte[salt.Length + data.Length];
            Buffer.BlockCopy(salt, 0, result, 0, salt.Length);
            Buffer.BlockCopy(data, 0, result, salt.Length, data.Length);
            return Convert.ToBase64String(result);
        }

        public static string Decrypt(string encodedText)
        {
            return Decrypt(encodedText, true);
        }

        /// <exception cref="FormatException">The text is not an encoding of this encoder.</exception>
        public static string Decrypt(string encodedText, bool salted)
        {
            if (encodedText == null)
            {
                return null;
            }

            var bytes = Convert.FromBase64String(encodedText);
            var saltLength = salted ? SaltLength : 0;
            if (bytes.Length < saltLength)
            {
                throw new FormatException("The encoded text is too short.");
            }

            var salt = new byte[saltLength];
            var data = new byte[bytes.Length - saltLength];
            Buffer.BlockCopy(bytes, 0, salt, 0, saltLength);
            Buffer.BlockCopy(bytes, saltLength, data, 0, data.Length);
            Transform(data, salt);
            return Encoding.UTF8.GetString(data);
        }

        private static void Transform(byte[] data, byte[] salt)
        {
            using (var sha = SHA256.Create())
            {
                var block = new byte[Key.Length + salt.Length + 4];
                Buffer.BlockCopy(Key, 0, block, 0, Key.Length);
                Buffer.BlockCopy(salt, 0, block, Key.Length, salt.Length);
                for (var offset = 0; offset < data.Length; offset += 32)
                {
                    var counter = BitConverter.GetBytes(offset / 32);
                    Buffer.BlockCopy(counter, 0, block, Key.Length + salt.Length, 4);
                    var stream = sha.ComputeHash(block);
                    for (var i = 0; i < 32 && offset + i < data.Length; i++)
                    {
                        data[offset + i] ^= stream[i];
                    }
                }
            }
        }
    }
}
