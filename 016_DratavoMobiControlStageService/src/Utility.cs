namespace Dratavo.MobiControlStage.Service
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using Contracts.Data.MobiScanConfig;
    using Internal;
    using Properties;

    /// <summary>
    /// Helpers shared by the serializers and by MobiScan: number conversions, the field escaping of
    /// the packed command text, resource and file helpers, and the encryption of profile data.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The escape character of the packed text: "^~" is a "~" inside a field, "^^" a "^".
        /// </summary>
        private const char Escape = '^';

        // Characters escaped inside a field: the escape itself, the field separator, the marks of a
        // user prompt ("@" and "$") and the caption/default separator.
        private const string EscapedChars = "^~@$|";

        // Sensitive field names (compared without case, spaces, '_', '-' and ':').
        private static readonly string[] SecretNames = { "password", "wepkey", "wepkey1", "wepkey2", "wepkey3", "wepkey4", "psk", "presharedkey", "networkkey" };

        private const int SaltSize = 8;

        private const int Iterations = 10000;

        /// <summary>
        /// Parses a decimal integer (invariant culture, surrounding blanks ignored); text that is
        /// not one gives 0.
        /// </summary>
        public static int StringAsInt(this string text)
        {
            int value;
            return int.TryParse((text ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Hexadecimal DWORD text to decimal text ("FF" gives "255"); throws on text that is not hex
        /// or does not fit a DWORD.
        /// </summary>
        public static string HexToDec(this string hex)
        {
            return Convert.ToUInt32(hex.Trim(), 16).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decimal DWORD text to upper-case hexadecimal text without padding ("10" gives "A");
        /// throws on text that is not a number or does not fit a DWORD.
        /// </summary>
        public static string DecToHex(this string dec)
        {
            return uint.Parse(dec.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString("X", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns the escapes a resource string is typed with ("\n", "\r", "\t") into the characters.
        /// </summary>
        public static string ResourceToString(string resource)
        {
            return resource == null ? string.Empty : resource.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
        }

        /// <summary>
        /// True when the setting name is one of the connect actions (radio on/off, APN connect or
        /// disconnect, Fusion option), which are radio control settings.
        /// </summary>
        public static bool IsRadioAction(string settingName)
        {
            if (settingName == null)
            {
                return false;
            }

            var name = settingName.ToLower().Trim();
            return new[] { Resources.CONNECT_ACTION_RADIO_ON, Resources.CONNECT_ACTION_APN_CONNECT, Resources.CONNECT_ACTION_RADIO_OFF, Resources.CONNECT_ACTION_APN_DISCONNECT, Resources.CONNECT_ACTION_FUSION_OPTION }
                .Any(action => name.StartsWith(action.ToLower().Trim(), StringComparison.Ordinal));
        }

        /// <summary>
        /// True for the names (or captions) of secret fields, whose values are kept encrypted
        /// inside a profile: passwords, pre-shared keys, WEP and network keys.
        /// </summary>
        public static bool IsEncryptRequired(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            var key = new string(name.ToLowerInvariant().Where(c => c != ' ' && c != '_' && c != '-' && c != ':').ToArray());
            if (key.EndsWith("usetokenpassword", StringComparison.Ordinal))
            {
                return false;
            }

            return SecretNames.Any(s => key == s || key.EndsWith(s, StringComparison.Ordinal)) || key.EndsWith("pass", StringComparison.Ordinal);
        }

        /// <summary>
        /// True for the names whose stored value is decrypted before it is packed for the web; these
        /// are the names stored encrypted.
        /// </summary>
        public static bool IsDecryptRequired(string name)
        {
            return IsEncryptRequired(name);
        }

        /// <summary>
        /// True when a packed field is followed by the "~" separator: every named field is.
        /// </summary>
        public static bool CheckToAddDelimiter(string name)
        {
            return !string.IsNullOrEmpty(name);
        }

        /// <summary>
        /// Escapes the reserved characters of a packed field in place ("a~b" becomes "a^~b"). Returns
        /// true, and leaves the text alone, when it holds a character no field may carry: the "`"
        /// that frames every entry of the setting list.
        /// </summary>
        public static bool HasRestrictedChars(ref string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            if (text.IndexOf('`') >= 0)
            {
                return true;
            }

            var sb = new StringBuilder(text.Length);
            foreach (var c in text)
            {
                if (EscapedChars.IndexOf(c) >= 0)
                {
                    sb.Append(Escape);
                }

                sb.Append(c);
            }

            text = sb.ToString();
            return false;
        }

        /// <summary>
        /// Reads one packed field back: "@Caption|default" and "$Caption|secret" are user prompts
        /// (Type "user", Name the caption, Value the default); anything else is static (Type
        /// "static"). Escapes are removed. The inverse of ProfileCommandElement's packing.
        /// </summary>
        public static ProfileElement RetrieveTypeValueFromData(string data)
        {
            data = data ?? string.Empty;
            if (data.Length > 0 && (data[0] == '@' || data[0] == '$'))
            {
                var bar = IndexOfUnescaped(data, '|', 1);
                var caption = bar < 0 ? data.Substring(1) : data.Substring(1, bar - 1);
                var value = bar < 0 ? string.Empty : data.Substring(bar + 1);
                return new ProfileElement("user", Unescape(value), Unescape(caption));
            }

            return new ProfileElement("static", Unescape(data));
        }

        private static int IndexOfUnescaped(string text, char c, int start)
        {
            for (var i = start; i < text.Length; i++)
            {
                if (text[i] == Escape)
                {
                    i++;
                }
                else if (text[i] == c)
                {
                    return i;
                }
            }

            return -1;
        }

        private static string Unescape(string text)
        {
            var sb = new StringBuilder(text.Length);
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == Escape && i + 1 < text.Length)
                {
                    i++;
                }

                sb.Append(text[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Removes carriage returns and line feeds.
        /// </summary>
        public static string RemoveCarriageReturn(string text)
        {
            return text == null ? string.Empty : text.Replace("\r", string.Empty).Replace("\n", string.Empty);
        }

        /// <summary>
        /// True when the text holds a character outside ASCII.
        /// </summary>
        public static bool ContainsUnicodeChars(string text)
        {
            return text != null && text.Any(c => c > 127);
        }

        /// <summary>
        /// Reads a WAP provisioning (XML) file into its compact form, without the whitespace between
        /// elements. Returns 0, or -1 when the file cannot be read or is not XML.
        /// </summary>
        public static int ReadWapProvisioningFile(string fileName, ref string content)
        {
            try
            {
                var doc = new XmlDocument { XmlResolver = null, PreserveWhitespace = false };
                doc.Load(fileName);
                content = doc.DocumentElement.OuterXml;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads a file (a certificate or an XML file) as Base64 text for a setting's import data.
        /// </summary>
        public static string Import(string fileName)
        {
            return ByteToString(FileToByteArray(fileName));
        }

        /// <summary>
        /// Reads a whole file.
        /// </summary>
        public static byte[] FileToByteArray(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }

        /// <summary>
        /// Bytes as Base64 text.
        /// </summary>
        public static string ByteToString(byte[] bytes)
        {
            return Convert.ToBase64String(bytes ?? new byte[0]);
        }

        /// <summary>
        /// Encrypts data by the given type. None leaves it as it is; Simple scrambles the UTF-8 bytes;
        /// Aes128/Aes256 use a key derived from the password; the Fixed and the internal types (Web,
        /// Auto, ENCRYPT_MCDATA, Type2, ByPassword) use a built-in key of their own. Every encrypted
        /// result is Base64 text; empty data stays empty. DecryptData is the inverse.
        /// </summary>
        public static string EncryptData(string data, ProfileEncryptType encryptType, string password)
        {
            if (string.IsNullOrEmpty(data) || encryptType == ProfileEncryptType.None)
            {
                return data ?? string.Empty;
            }

            var bytes = Encoding.UTF8.GetBytes(data);
            if (encryptType == ProfileEncryptType.Simple)
            {
                return Convert.ToBase64String(Scramble(bytes));
            }

            var salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }

            using (var aes = CreateAes(encryptType, password, salt))
            {
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                {
                    var cipher = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
                    return Convert.ToBase64String(salt.Concat(aes.IV).Concat(cipher).ToArray());
                }
            }
        }

        /// <summary>
        /// Decrypts what EncryptData gave for the same type (and password). The compression value
        /// of the profile is taken for the callers' sake: EncryptData does not compress, so there
        /// is nothing to undo. Throws when the data is not of that type or the password is wrong.
        /// </summary>
        public static string DecryptData(string data, ProfileEncryptType encryptType, string password, int compression)
        {
            if (string.IsNullOrEmpty(data) || encryptType == ProfileEncryptType.None)
            {
                return data ?? string.Empty;
            }

            var bytes = Convert.FromBase64String(data);
            if (encryptType == ProfileEncryptType.Simple)
            {
                return Encoding.UTF8.GetString(Scramble(bytes));
            }

            if (bytes.Length <= SaltSize + 16)
            {
                throw new CryptographicException("The data is not encrypted data.");
            }

            using (var aes = CreateAes(encryptType, password, bytes.Take(SaltSize).ToArray()))
            {
                aes.IV = bytes.Skip(SaltSize).Take(16).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    var plain = decryptor.TransformFinalBlock(bytes, SaltSize + 16, bytes.Length - SaltSize - 16);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        // Simple: each byte XORed with a running value; its own inverse.
        private static byte[] Scramble(byte[] bytes)
        {
            var result = new byte[bytes.Length];
            for (var i = 0; i < bytes.Length; i++)
            {
                result[i] = (byte)(bytes[i] ^ (0x5A + 7 * i));
            }

            return result;
        }

        // AES (CBC, PKCS7) with a key derived (PBKDF2) from the user's password for Aes128/Aes256,
        // or from the type's own name for the built-in-key types.
        private static Aes CreateAes(ProfileEncryptType encryptType, string password, byte[] salt)
        {
            var keySize = encryptType == ProfileEncryptType.Aes128 || encryptType == ProfileEncryptType.Aes128Fixed ? 16 : 32;
            var secret = encryptType == ProfileEncryptType.Aes128 || encryptType == ProfileEncryptType.Aes256
                ? password ?? string.Empty
                : "MobiControlStage." + encryptType;
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(secret, salt, Iterations))
            {
                aes.Key = kdf.GetBytes(keySize);
            }

            return aes;
        }
    }
}
