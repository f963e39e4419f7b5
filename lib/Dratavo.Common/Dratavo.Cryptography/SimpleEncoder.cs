using System;
using System.Security.Cryptography;
using System.Text;

namespace Dratavo.Cryptography
{
    /// <summary>
    /// Reversible encoding of stored secrets (settings, passwords in key strings): the UTF-8 text XORed
    /// with a SHA-256 key stream, as Base64 of [salt length][salt][data]. Salted (the default) puts 8
    /// random bytes in front, so equal texts encode differently; unsalted gives one encoding per text.
    /// Decrypt reads both. This stands in for the maker's encoder: values stored by the original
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
            var result = new byte[1 + salt.Length + data.Length];
            result[0] = (byte)salt.Length;
            Buffer.BlockCopy(salt, 0, result, 1, salt.Length);
            Buffer.BlockCopy(data, 0, result, 1 + salt.Length, data.Length);
            return Convert.ToBase64String(result);
        }

        /// <exception cref="FormatException">The text is not an encoding of this encoder.</exception>
        public static string Decrypt(string encodedText)
        {
            return Decrypt(encodedText, true);
        }

        /// <summary>
        /// Decodes the text; when it is not an encoding of this encoder, throws or (with
        /// <paramref name="throwOnError"/> false) gives null.
        /// </summary>
        public static string Decrypt(string encodedText, bool throwOnError)
        {
            if (encodedText == null)
            {
                return null;
            }

            try
            {
                var bytes = Convert.FromBase64String(encodedText);
                if (bytes.Length == 0 || (bytes[0] != 0 && bytes[0] != SaltLength) || bytes.Length < 1 + bytes[0])
                {
                    throw new FormatException("The text is not an encoded value.");
                }

                var salt = new byte[bytes[0]];
                var data = new byte[bytes.Length - 1 - salt.Length];
                Buffer.BlockCopy(bytes, 1, salt, 0, salt.Length);
                Buffer.BlockCopy(bytes, 1 + salt.Length, data, 0, data.Length);
                Transform(data, salt);
                return new UTF8Encoding(false, true).GetString(data);
            }
            catch (FormatException)
            {
                if (throwOnError)
                {
                    throw;
                }

                return null;
            }
            catch (ArgumentException)
            {
                if (throwOnError)
                {
                    throw new FormatException("The text is not an encoded value.");
                }

                return null;
            }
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
