/*
 * A security principal with tenant, identity, rights masks and a salted password hash. SetPassword
 * stores a 16-byte random salt followed by a SHA-512 digest of the UTF-16 password bytes and that
 * salt. CheckPassword reads the salt back from the first 16 stored bytes, recomputes both the
 * SHA-512 and the SHA-1 form with it, and accepts the password if either one matches. Both forms
 * go through one private hasher that creates the hash provider by reflection.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities
{
    public class SecurityPrincipal : IIdentifiable
    {
        public Guid TenantId { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public string DomainName { get; set; }

        public SecurityPrincipalType PrincipalType { get; set; }

        public string Sid { get; set; }

        /// <summary>
        /// Layout: bytes 0 to 15 hold the salt and the digest follows, 80 bytes in total for
        /// SHA-512 and 36 for SHA-1.
        /// </summary>
        [Secure]
        public byte[] PasswordHash { get; set; }

        public long RightsDenied { get; set; }

        public long RightsGranted { get; set; }

        public bool IsAccountLocked { get; set; }

        public int? LdapConnectionId { get; set; }

        public EulaStatus? EulaStatus { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Returns true when either hash form matches; throws on a null password or on a stored
        /// hash too short to hold a salt.
        /// </summary>
        public bool CheckPassword(string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            // Fewer than 16 bytes cannot hold the salt, so there is nothing to compare against.
            if ((PasswordHash == null) || (PasswordHash.Length < 16))
            {
                throw new InvalidOperationException("The given principal does not have a valid password hash.");
            }

            // The first 16 stored bytes are the salt that SetPassword wrote.
            var salt = new byte[16];
            Array.Copy(PasswordHash, salt, 16);
            // Each result starts with the same salt, so comparing whole results checks the salt
            // and the digest together.
            var sha1PrincipalHash = HashPassword(password, salt);
            var sha512PrincipalHash = SHA512HashPassword(password, salt);

            // Take caps the stored bytes at the computed length, so each form is compared over its
            // own size (80 bytes for SHA-512, 36 for SHA-1); if the stored array is shorter,
            // SequenceEqual returns false.
            return sha512PrincipalHash.SequenceEqual(PasswordHash.Take(sha512PrincipalHash.Length)) || sha1PrincipalHash.SequenceEqual(PasswordHash.Take(sha1PrincipalHash.Length));
        }

        public void SetPassword(string password)
        {
            if (password == null)
                throw new ArgumentNullException("password");

            // A null salt makes the hasher draw a fresh random one, so each call gives a different
            // record even for the same password.
            PasswordHash = SHA512HashPassword(password, null);
        }

        /// <summary>
        /// Hashes the password bytes followed by the salt with providerType, and returns the salt
        /// followed by the hash.
        /// </summary>
        private static byte[] HashPassword(string password, byte[] salt, Type providerType)
        {
            // Encoding.Unicode is UTF-16 little-endian, two bytes for each basic character.
            var passwordBytes = System.Text.Encoding.Unicode.GetBytes(password);
            // A null salt means a new random one is generated; a salt that is supplied must be
            // exactly 16 bytes.
            if (salt == null)
            {
                salt = new byte[16];
                using (var rng = new RNGCryptoServiceProvider())
                {
                    rng.GetBytes(salt);
                }
            }
            else if (salt.Length != 16)
            {
                throw new ArgumentException("Salt must be 16 bytes in length.");
            }

            // Password bytes come first and the salt second; CheckPassword relies on this same
            // order when it recomputes.
            var bytes = passwordBytes.Concat(salt).ToArray();

            byte[] hash;
            byte[] hashAndSalt;

            // providerType needs a public parameterless constructor, must implement IDisposable
            // and must expose ComputeHash(byte[]), which is looked up by reflection.
            using (var provider = (IDisposable)Activator.CreateInstance(providerType))
            {
                var method = provider.GetType().GetMethod("ComputeHash", new[] { bytes.GetType() });
                hash = (byte[])method.Invoke(provider, new object[] { bytes });
                // The salt is put in front so that the stored record carries its own salt.
                hashAndSalt = salt.Concat(hash).ToArray();
            }

            return hashAndSalt;
        }

        private static byte[] HashPassword(string password, byte[] salt)
        {
            return HashPassword(password, salt, typeof(SHA1CryptoServiceProvider));
        }

        private static byte[] SHA512HashPassword(string password, byte[] salt)
        {
            return HashPassword(password, salt, typeof(SHA512CryptoServiceProvider));
        }

        public const int MobiControlAdministratorsId = 1;
    }
}
