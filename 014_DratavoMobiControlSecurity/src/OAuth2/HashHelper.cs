/*
 * Turns a client secret into a lowercase hex SHA-256 digest. The UTF-8 bytes of the text are
 * hashed, and each byte of the 32-byte result is written as two hex digits, giving 64 characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace Dratavo.MobiControl.Security.OAuth2
{
    public class HashHelper
    {
        /// <summary>
        /// Generates the SHA 256 hash string.
        /// </summary>
        /// <param name="clientSecret">The client secret.</param>
        public static string GenerateSha256HashString(string clientSecret)
        {
            SHA256Managed managed = new SHA256Managed();
            StringBuilder stringBuilder = new StringBuilder();

            var hash = managed.ComputeHash(Encoding.UTF8.GetBytes(clientSecret), 0, Encoding.UTF8.GetByteCount(clientSecret));
            foreach (var item in hash)
            {
                // x2 pads to two lowercase digits, so byte 10 becomes 0a and the length stays
                // fixed.
                stringBuilder.Append(item.ToString("x2"));
            }
            return stringBuilder.ToString();
        }

    }
}
