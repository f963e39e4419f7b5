/*
 * Loads a security token service's certificates by role from the file store and builds the client
 * configuration the service needs. Loaded certificates are kept in a static dictionary keyed by
 * file id and shared by every call. The setting and LDAP connection providers are resolved through
 * the service locator on first use. GetServiceClientConfiguration combines the configured target
 * address, the linked LDAP connection's CloudLinkId and the service's root certificate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.SecurityTokens;
using SettingProviderExtensions = Dratavo.MobiControl.Entities.Providers.Legacy.SettingProviderExtensions2;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class SecurityTokenServiceExtensions
    {
        /// <summary>
        /// Password used to open every certificate loaded with its private key.
        /// </summary>
        public const string CertificatePassword = "DRATAVO";

        /// <summary>
        /// An entry is keyed by file id alone, so the first load of an id is returned for later
        /// requests whatever withPrivateKey they pass. Failed loads are not stored and are retried.
        /// </summary>
        private static Dictionary<int, X509Certificate2> _loadedCertificates = new Dictionary<int, X509Certificate2>();

        private static ISettingProvider _settingProvider;
        /// <summary>
        /// Resolved once, then reused for the lifetime of the process.
        /// </summary>
        private static ISettingProvider SettingProvider
        {
            get
            {
                if (_settingProvider == null)
                {
                    _settingProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();
                }

                return _settingProvider;
            }
        }

        private static ILdapConnectionProvider _ldapConnectionProvider;
        private static ILdapConnectionProvider LdapConnectionProvider
        {
            get
            {
                if (_ldapConnectionProvider == null)
                {
                    _ldapConnectionProvider = ServiceLocator.Current.GetInstance<ILdapConnectionProvider>();
                }

                return _ldapConnectionProvider;
            }
        }

        /// <summary>
        /// Always returns a list, empty for an unlisted role; certificates that fail to load are
        /// skipped.
        /// </summary>
        public static IEnumerable<X509Certificate2> GetCertificates(
            this SecurityTokenService service,
            SecurityTokenServiceCertificateRole role)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            var certificates = new List<X509Certificate2>();
            switch (role)
            {
                // Return all certificates
                case SecurityTokenServiceCertificateRole.All:
                    // Signing certificates are loaded without a private key. Encryption is added
                    // after them, so All lists signing first.
                    certificates.AddRange(service.SigningCertificatesFileIds
                        .Select(id => GetCertificate(id, false))
                        .Where(c => null != c));

                    if (service.EncryptionCertificateFileId != null)
                    {
                        // The encryption certificate is loaded with its private key.
                        var encryptionCertificate = GetCertificate(service.EncryptionCertificateFileId.GetValueOrDefault(), true);
                        if (encryptionCertificate != null)
                        {
                            certificates.Add(encryptionCertificate);
                        }
                    }

                    break;

                case SecurityTokenServiceCertificateRole.Encryption:
                    if (service.EncryptionCertificateFileId != null)
                    {
                        var encryptionCertificate = GetCertificate(service.EncryptionCertificateFileId.GetValueOrDefault(), true);
                        if (encryptionCertificate != null)
                        {
                            certificates.Add(encryptionCertificate);
                        }
                    }
                    break;

                case SecurityTokenServiceCertificateRole.Signing:
                    certificates.AddRange(service.SigningCertificatesFileIds
                        .Select(id => GetCertificate(id, false)).Where(c => null != c));
                    break;

                case SecurityTokenServiceCertificateRole.Root:
                    if (service.RootCertificateFileId != null)
                    {
                        // The root certificate is also loaded with its private key.
                        var rootCertificate = GetCertificate(service.RootCertificateFileId.GetValueOrDefault(), true);
                        if (rootCertificate != null)
                        {
                            certificates.Add(rootCertificate);
                        }
                    }
                    break;
            }

            return certificates;
        }

        public static SecurityTokenServiceClientConfiguration GetServiceClientConfiguration(this SecurityTokenService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            var fedSTSTargetAddress = SettingProviderExtensions.GetDeviceFederatedEnrolmentRelyingPartyAddress(SettingProvider);

            // An absent or empty target address throws before the LDAP lookup is made.
            if (string.IsNullOrEmpty(fedSTSTargetAddress))
            {
                throw new InvalidDataException("Target address is missing");
            }

            // A null LdapConnectionId is passed as 0. When no connection comes back, CloudLinkId
            // stays null.
            var ldapConnection = LdapConnectionProvider.GetById(service.LdapConnectionId.GetValueOrDefault());

            return new SecurityTokenServiceClientConfiguration
            {
                CloudLinkId = ldapConnection == null ? null : ldapConnection.CloudLinkId,
                IssuerAddress = service.IssuerAddress,
                SecurityTokenServiceType = service.SecurityTokenServiceType,
                TargetAddress = new Uri(fedSTSTargetAddress),
                EnterpriseRootCertificate = service.GetCertificates(SecurityTokenServiceCertificateRole.Root).FirstOrDefault()
            };
        }


        private static X509Certificate2 GetCertificate(int fileId, bool withPrivateKey)
        {
            // It's already loaded; return it.
            if (_loadedCertificates.ContainsKey(fileId))
            {
                return _loadedCertificates[fileId];
            }

            // access database if we don't have it loaded.
            var certificate = LoadCertificateFromDatabase(fileId, withPrivateKey);

            // If we have an instance, then cache it for retrieval
            if (certificate != null)
            {
                _loadedCertificates.Add(fileId, certificate);
                return certificate;
            }

            return null;
        }

        private static X509Certificate2 LoadCertificateFromDatabase(int fileId, bool withPrivateKey)
        {
            var fileManager = ServiceLocator.Current.GetInstance<IFileManager>();

            try
            {
                using (var stream = new MemoryStream())
                {
                    fileManager.GetById(fileId, stream);
                    // ToArray copies the whole stream whatever its position. With a private key,
                    // the bytes are opened using CertificatePassword; otherwise only the public
                    // certificate is read.
                    return withPrivateKey ? new X509Certificate2(stream.ToArray(), CertificatePassword) : new X509Certificate2(stream.ToArray());
                }
            }
            catch (Exception exception)
            {
                // Any failure fetching or parsing the file is traced at Error level under
                // "General", and the caller gets null.
                var programTrace = ServiceLocator.Current.GetInstance<IProgramTrace>();
                programTrace.WriteException(TraceLevel.Error, "General", exception);
            }

            return null;
        }
    }
}
