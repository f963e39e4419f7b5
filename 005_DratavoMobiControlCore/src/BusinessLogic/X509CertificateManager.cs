using System;
using System.Globalization;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using Unity;
using Security.Cryptography.X509Certificates;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     Provides retrieval, installation and access management of certificates.
    /// </summary>
    public class X509CertificateManager : IX509CertificateManager
    {
        private const string TraceStream = "General";
        private const string StandardPassword = "DRATAVO";

        /// <summary>
        ///     Gets or sets the file manager.
        /// </summary>
        /// <value>
        ///     The file manager.
        /// </value>
        [Dependency]
        public IFileManager FileManager { get; set; }

        /// <summary>
        ///     Gets or sets the setting provider.
        /// </summary>
        /// <value>
        ///     The setting provider.
        /// </value>
        [Dependency]
        public ISettingProvider SettingProvider { get; set; }

        /// <summary>
        ///     Gets or sets the trace.
        /// </summary>
        /// <value>
        ///     The trace.
        /// </value>
        [Dependency]
        public IProgramTrace Trace { get; set; }

        /// <summary>
        ///     Gets a certificate from the database.
        /// </summary>
        /// <param name="certificateFileId">The certificate file identifier.</param>
        /// <returns></returns>
        public X509Certificate2 GetFromDatabase(int certificateFileId)
        {
            // Ids of zero or less mean no stored certificate and return null without reading the
            // database.
            if (certificateFileId <= 0)
            {
                return null;
            }

            try
            {
                // Any read or parse failure is logged with the id and then rethrown unchanged.
                using (FileContentResult content = FileManager.GetContentById(certificateFileId))
                {
                    return new X509Certificate2(content.Content.ToArray(), StandardPassword,
                        X509KeyStorageFlags.Exportable);
                }
            }
            catch (Exception exception)
            {
                Trace.Write(TraceLevel.Error, TraceStream,
                    string.Format(CultureInfo.InvariantCulture,
                        "Failed to retrieve certificate with id {0} from the database.", certificateFileId));
                Trace.WriteException(TraceLevel.Error, TraceStream, exception);
                throw;
            }
        }

        /// <summary>
        ///     Gets a certificate from the store.
        /// </summary>
        /// <param name="storeLocation">The store location.</param>
        /// <param name="storeName">Name of the store.</param>
        /// <param name="thumbprint">The thumbprint.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException"></exception>
        public X509Certificate2 GetFromStore(StoreLocation storeLocation, StoreName storeName, string thumbprint)
        {
            var store = new X509Store(storeName, storeLocation);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                // With validOnly true, a certificate that fails chain validation is not returned,
                // so an expired or untrusted match counts as not found.
                var certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, true);
                if (certificates.Count == 0)
                {
                    Trace.Write(TraceLevel.Error, TraceStream, string.Format(CultureInfo.InvariantCulture, "Failed to retrieve certificate with thumbprint {0} from the certificate store.", thumbprint));
                    // A missing certificate raises ArgumentException instead of returning null.
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Failed to retrieve certificate with thumbprint {0} from the certificate store.", thumbprint));
                }

                // If several certificates match, the first is returned.
                return certificates[0];
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        ///     Ensures the certificate is installed.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <param name="storeLocation">The store location.</param>
        /// <param name="storeName">Name of the store.</param>
        public void EnsureInstalled(X509Certificate2 certificate, StoreLocation storeLocation, StoreName storeName)
        {
            // A null certificate or one without a thumbprint is ignored.
            if (certificate == null || certificate.Thumbprint == null)
            {
                return;
            }

            X509Store store = new X509Store(storeName, storeLocation);
            try
            {
                // Opening for writing needs rights to change the store even when the certificate
                // is already present.
                store.Open(OpenFlags.ReadWrite);
                // validOnly is true here too, so a certificate that is present but fails
                // validation is not found and is added again.
                X509Certificate2Collection certificates = store.Certificates.Find(X509FindType.FindByThumbprint,
                    certificate.Thumbprint, true);
                if (certificates.Count == 0)
                {
                    store.Add(certificate);
                }
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        ///     Ensures the certificate is accessible by the current user.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <exception cref="System.ArgumentNullException">certificate</exception>
        /// <exception cref="System.ArgumentException">
        /// Certificate has no private key
        /// or
        /// User must be authenticated
        /// </exception>
        public void EnsureAccessible(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            // Only the private key's access list is changed, so a certificate without a private
            // key is rejected.
            if (!certificate.HasPrivateKey)
            {
                throw new ArgumentException("Certificate has no private key");
            }

            System.Security.Principal.WindowsIdentity currentUser = System.Security.Principal.WindowsIdentity.GetCurrent();
            if (currentUser == null || !currentUser.IsAuthenticated)
            {
                throw new ArgumentException("User must be authenticated");
            }

            // Access is granted to the Windows identity the process runs as, matched by its
            // account name.
            var account = new NTAccount(currentUser.Name);

            // Only CAPI keys get their access list changed; CNG keys return without any change or
            // error.
            if (!certificate.HasCngKey())
            {
                EnsureAccessibleCapi(account, currentUser, certificate);
            }
        }

        /// <summary>
        ///     Removes a certificate from the certificate store.
        /// </summary>
        /// <param name="storeLocation">The store location.</param>
        /// <param name="storeName">Name of the store.</param>
        /// <param name="thumbprint">The thumbprint.</param>
        public void RemoveFromStore(StoreLocation storeLocation, StoreName storeName, string thumbprint)
        {
            // A null or empty thumbprint is ignored.
            if (string.IsNullOrEmpty(thumbprint))
            {
                return;
            }

            var store = new X509Store(storeName, storeLocation);
            try
            {
                store.Open(OpenFlags.ReadWrite);

                var certificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, true);
                // Removes only when exactly one valid match exists; zero or several matches leave
                // the store unchanged.
                if (certificates.Count == 1)
                {
                    store.Remove(certificates[0]);
                }
            }
            finally
            {
                store.Close();
            }
        }



        /// <summary>
        /// Grants full control on the CAPI key container unless an Allow rule with GenericAll
        /// already names the account itself; rights held through a group are not detected, so a
        /// rule is added anyway.
        /// </summary>
        private void EnsureAccessibleCapi(NTAccount account, WindowsIdentity user,
            X509Certificate2 certificate)
        {
            // Only RSA keys held by a CAPI provider are handled; any other key type throws.
            var privateKeyNonCng = certificate.PrivateKey as RSACryptoServiceProvider;
            if (privateKeyNonCng == null)
            {
                throw new ArgumentException("Unsupported private key format");
            }

            /*
             * Catch the current access rules on the private key.
             */
            AuthorizationRuleCollection currentRules = privateKeyNonCng.CspKeyContainerInfo.CryptoKeySecurity.GetAccessRules(true, true, typeof(NTAccount));

            /*
             * Check if user is already in the list.
             *
             * If current user is in the list of users that can work with private key, we can return.
             */
            foreach (var kvp in currentRules)
            {
                // Rules of other types are skipped.
                var rule = kvp as CryptoKeyAccessRule;
                if (rule == null)
                {
                    continue;
                }
                
                /*
                 * If user is found in the access rule, and it has the properties we require, return.
                 */
                if (rule.IdentityReference == account
                    && rule.AccessControlType == AccessControlType.Allow
                    && (rule.CryptoKeyRights & CryptoKeyRights.GenericAll) == CryptoKeyRights.GenericAll)
                {
                    Trace.Write(TraceLevel.Verbose, TraceStream, string.Format(CultureInfo.InvariantCulture, "User {1} has access to private key of certificate {0}.", certificate.SubjectName.Format(false), user.Name));
                    return;
                }
            }

            /*
             * Add user to the list of users that can work with the private key.
             *
             * If the flag UseExistingKey is not set, then an exception will be thrown of type
             * Key not valid for use in specified state. 
             *
             * The <HRESULT> is:
             * 0x8009000B (NTE_BAD_TYPE)
             *
             * The flag UseMachineKeyStore is required when the certificate is in the local computer's
             * certificate store and not the user store.
             *
             * @see https://social.msdn.microsoft.com/Forums/en-US/74b8e637-5d24-41f3-9098-54f040ff4b47/how-do-you-change-a-certificates-private-key-permissions-in-net?forum=csharpgeneral
             */
            Trace.Write(TraceLevel.Warning, TraceStream, string.Format(CultureInfo.InvariantCulture, "Adding access to private key of certificate {0} to user {1}.", certificate.SubjectName.Format(false), user.Name));
            var cryptoKeyRule = new CryptoKeyAccessRule(account, CryptoKeyRights.GenericAll, AccessControlType.Allow);
            // Reusing the container name, provider and security descriptor makes the new provider
            // open the same key instead of generating one.
            var cspParameters = new CspParameters
            {
                CryptoKeySecurity = privateKeyNonCng.CspKeyContainerInfo.CryptoKeySecurity,
                KeyContainerName = privateKeyNonCng.CspKeyContainerInfo.KeyContainerName,
                ProviderName = privateKeyNonCng.CspKeyContainerInfo.ProviderName,
                ProviderType = privateKeyNonCng.CspKeyContainerInfo.ProviderType,
                Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseExistingKey
            };
            // The rule goes into the security object passed in cspParameters and takes effect only
            // when a provider is created with these parameters.
            cspParameters.CryptoKeySecurity.AddAccessRule(cryptoKeyRule);
            using (new RSACryptoServiceProvider(cspParameters))
            {
                /*
                 * Create a temporary CSP over the same set to force the actual save.
                 */
            }
        }
    }
}
