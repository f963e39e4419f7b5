/*
 * Manages the server's stored system certificates. It looks up the client root, manager,
 * profile-signing, server and CloudLink certificates, using ids held in global settings or on
 * server records, and checks certificate host names against a server's configured addresses. It
 * also creates new client or self-signed certificates, packing each private key into an encrypted
 * CAPI-style blob stored as a hex string. Lookups go through SystemCertificates, which asks the
 * certificate provider for a fresh list on every access, while ToX509Certificate2 caches decoded
 * certificates by thumbprint in two process-wide dictionaries. Providers are resolved lazily from
 * the service locator, which must be configured before any member is used, and publishing clears
 * the unpublished-certificates flag only when the enrollment service call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using AutoMapper;
using CommonServiceLocator;
using Dratavo.Cryptography;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.EnrollmentService;
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// All state is static and shared across threads: the provider lazies, the cached manager
    /// thumbprint and the two decode caches.
    /// </summary>
    public static class SystemCertificateHelper
    {
        #region Public Properties
        /// <summary>
        /// Reads the setting on every access; an empty, non-numeric or out-of-range value yields 0,
        /// e.g. "42" gives 42 while "abc" or "99999999999" gives 0.
        /// </summary>
        public static int ClientRootSystemCertificateId
        {
            get
            {
                var id = SettingProvider.GetById(GlobalSetting.ClientRootCertificateId);
                if (!string.IsNullOrEmpty(id))
                {
                    try
                    {
                        return Convert.ToInt32(id, CultureInfo.InvariantCulture);
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                }
                return 0;
            }
        }

        public static SystemCertificate ClientRootSystemCertificate
        {
            get
            {
                // The id property is evaluated inside the predicate, so the setting is read again
                // for each certificate compared.
                return SystemCertificates.FirstOrDefault(c => c.Id == ClientRootSystemCertificateId);
            }
        }

        public static SystemCertificate ManagerSystemCertificate
        {
            get
            {
                // Only a Manager certificate issued directly by the client root qualifies; without
                // a client root the result is null.
                var clientRoot = ClientRootSystemCertificate;
                if (clientRoot != null)
                {
                    return SystemCertificates.FirstOrDefault(c =>
                        c.IssuerCertificateId == clientRoot.Id && c.IssuerCertificateId != null &&
                        c.CertificateType == SystemCertificateType.Manager);
                }
                return null;
            }
        }

        public static string ManagerCertificateHash
        {
            get
            {
                // Once set, the thumbprint is kept in a static field for the life of the process;
                // nothing in this class resets it.
                if (_managerCertificateHash == null)
                {
                    var managerCertificate = ManagerSystemCertificate;
                    // Throws only while no thumbprint is cached; after the first success the
                    // manager certificate is not looked up again.
                    if (managerCertificate == null)
                        throw new InvalidOperationException("The Management Service certificate is missing.");
                    // A thumbprint needs no private key, so the key-less decode and its cache are
                    // used.
                    var certificate = ToX509Certificate2(managerCertificate, false);
                    _managerCertificateHash = certificate.Thumbprint;
                }
                return _managerCertificateHash;
            }
        }

        public static bool HasUnpublishedCertificates
        {
            get
            {
                // A missing or unparsable setting counts as true, so certificates are treated as
                // unpublished until a value is saved.
                var value = SettingProvider.GetById(GlobalSetting.HasUnpublishedCertificates);
                if (!string.IsNullOrEmpty(value))
                {
                    try
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any letter case, which
                        // covers what the setter writes.
                        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    }
                    catch (FormatException) { }
                }
                return true;
            }
            set
            {
                // Stored as "True" or "False"; PublishCertificates sets this to false after a
                // successful publish.
                SettingProvider.Save(GlobalSetting.HasUnpublishedCertificates, value.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static int ProfileSignerCertificateId
        {
            get
            {
                // Same parsing rules as ClientRootSystemCertificateId: empty, invalid or
                // overflowing values give 0.
                var id = SettingProvider.GetById(GlobalSetting.ProfileSigningCertificateId);
                if (!string.IsNullOrEmpty(id))
                {
                    try
                    {
                        return Convert.ToInt32(id, CultureInfo.InvariantCulture);
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                }
                return 0;
            }
            set
            {
                // Saved as an invariant-culture integer string, the form the getter parses back.
                SettingProvider.Save(GlobalSetting.ProfileSigningCertificateId, value.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static SystemCertificate ProfileSignerSystemCertificate
        {
            get
            {
                // Both the saved id and the ProfileSigning type must match, so an id pointing at
                // another kind of certificate yields null.
                return SystemCertificates.FirstOrDefault(
                    c => c.Id == ProfileSignerCertificateId && c.CertificateType == SystemCertificateType.ProfileSigning);
            }
        }

        public static List<SystemCertificate> SystemCertificates
        {
            // Every access queries the provider and builds a new list, so code that reads this
            // repeatedly, such as each step of GetRootSystemCertificate, runs one query per read.
            get { return SystemCertificateProvider.GetAll().ToList(); }
        }
        #endregion

        #region Private Properties
        private static IServerProvider ServerProvider
        {
            // Resolved through the service locator on first access and reused afterwards; the
            // other two providers work the same way.
            get { return ServerProviderLazy.Value; }
        }

        private static ISettingProvider SettingProvider
        {
            get { return SettingProviderLazy.Value; }
        }

        private static ISystemCertificateProvider SystemCertificateProvider
        {
            get { return SystemCertificateProviderLazy.Value; }
        }
        #endregion

        #region Public Methods
        public static SystemCertificate Clone(SystemCertificate certificate)
        {
            // A null input yields null rather than throwing; otherwise the listed fields are
            // copied into a new object.
            if (certificate == null)
                return null;

            return new SystemCertificate
            {
                CertificateData = certificate.CertificateData,
                CertificateType = certificate.CertificateType,
                Id = certificate.Id,
                IssuerCertificateId = certificate.IssuerCertificateId,
                KeyData = certificate.KeyData,
                KeyType = certificate.KeyType,
                NotAfterDate = certificate.NotAfterDate,
                NotBeforeDate = certificate.NotBeforeDate,
                Thumbprint = certificate.Thumbprint
            };
        }

        /// <summary>
        /// Obtain certificate for device enrollment service
        /// </summary>
        public static SystemCertificate DeploymentServiceSystemCertificate(int serverId)
        {
            // Null when the server doesn't exist or has no certificate id assigned.
            var certificateId = ServerCertificateId(serverId);
            if (certificateId == null)
                return null;

            return SystemCertificates.FirstOrDefault(c => c.Id == certificateId);
        }

        /// <summary>
        /// Find the most recent MobiControl Deployment Server certificate that contains a host name that matches the specified server. 
        /// </summary>
        public static SystemCertificate FindCompatibleMobiControlServerSystemCertificate(int serverId)
        {
            // Read once here so every candidate is compared against the same client root id.
            var clientRootId = ClientRootSystemCertificateId;
            Server clientPortalServer = ServerProvider.GetById(serverId);
            // Candidates must be a server-side type, issued by the client root and not expired in
            // UTC; sorting by descending Id means that among several host-name matches the one
            // with the largest id wins.
            var validCertificates = SystemCertificates.Where(c =>
                (c.CertificateType == SystemCertificateType.Server ||
                 c.CertificateType == SystemCertificateType.ExternalServer ||
                 c.CertificateType == SystemCertificateType.ManagementServer) &&
                c.IssuerCertificateId == clientRootId && c.IssuerCertificateId != null &&
                c.NotAfterDate > DateTime.UtcNow).OrderByDescending(c => c.Id).ToList();
            // Each candidate is decoded with its private key; if serverId matched no server,
            // HostNameCheck throws ArgumentNullException as soon as a candidate is tested, while
            // an empty candidate list simply returns null.
            return validCertificates.FirstOrDefault(c => HostNameCheck(clientPortalServer, ToX509Certificate2(c, true)));
        }

        public static bool HostNameCheck(Server server, X509Certificate2 certificate)
        {
            if (server == null) throw new ArgumentNullException("server");
            if (certificate == null) throw new ArgumentNullException("certificate");

            // Hosts come from both the management and agent address lists, parsed with
            // ManagementPort and EnrollmentPort respectively; entries without a host are dropped.
            var serverHosts = ServerExtensions.ParseServerAddresses(server.DeploymentServerManagementAddresses, ManagementPort).Where(a => !string.IsNullOrEmpty(a.Host)).Select(a => a.Host).ToList();
            serverHosts.AddRange(ServerExtensions.ParseServerAddresses(server.DeploymentServerAgentAddresses, EnrollmentPort).Where(a => !string.IsNullOrEmpty(a.Host)).Select(a => a.Host).ToList());
            // For certificates that might have been created for clients connecting via TCP/IP we will also accepts server address checks
            serverHosts.AddRange(GetLocalIPAddress());
            // The machine's own FQDN is accepted too, so a certificate issued to this host's name
            // passes even when that name is absent from the address lists.
            serverHosts.Add(GetLocalhostFqdn());
            // Distinct is case-sensitive, but IsNameMatch ignores case, so leftover case variants
            // only cost extra comparisons.
            serverHosts = serverHosts.Distinct().ToList();

            string commonName = certificate.GetCommonName();
            // The common name is tried first; alternative names are examined only when it is
            // missing or matches no host.
            if (!string.IsNullOrEmpty(commonName) && serverHosts.Any(serverHost => IsNameMatch(commonName,serverHost)))
            {
                return true;
            }

            string alternativeNames = certificate.GetSubjectAlternativeNames();
            if (!string.IsNullOrEmpty(alternativeNames))
            {
                // Each alternative name entry is split on the known separators, cut to the text
                // after its last '=', and trimmed of spaces, e.g. "key=host.example.com" becomes
                // "host.example.com"; an entry ending in '=' is dropped.
                var certificateHosts = alternativeNames.Split(X509Certificate2Extensions.GetKnownSubjectSeparators(), StringSplitOptions.RemoveEmptyEntries).
                    Select(h => h.Split('=').LastOrDefault()).Where(h=>!string.IsNullOrEmpty(h)).
                    Select(h =>
                    {
                        // trim any potential white space 
                        string temp = h.TrimStart(' ');
                        return temp.TrimEnd(' ');
                    }).
                    ToList();

                // Succeeds when any certificate host matches any collected server host.
                return certificateHosts.Any(certificateHost => serverHosts.Any(serverHost => IsNameMatch(certificateHost, serverHost)));
            }

            return false;
        }

        public static bool IsNameMatch(string certificateHostName, string hostName)
        {
            // A null or empty value on either side never matches, not even a wildcard.
            if (string.IsNullOrEmpty(certificateHostName) || string.IsNullOrEmpty(hostName))
            {
                return false;
            }

            // Exact comparison ignores case, e.g. "MC.Example.com" matches "mc.example.com".
            if (certificateHostName.Equals(hostName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // if the certificate host is a wild card only the domain name suffix is validated
            if (certificateHostName.StartsWith("*", StringComparison.Ordinal) && hostName.EndsWith(certificateHostName.TrimStart('*'), StringComparison.OrdinalIgnoreCase))
            {
                // E.g. "*.example.com" trims to ".example.com", so "a.example.com" and
                // "a.b.example.com" both match but "example.com" does not; a bare "*" trims to an
                // empty suffix and matches any non-empty host.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Obtain Certificate used in the CloudLink Gateway
        /// </summary>
        public static SystemCertificate CloudLinkSystemCertificate()
        {
            // The setting holds the CloudLink certificate id; a missing value yields null.
            var value = SettingProvider.GetById(GlobalSetting.CloudLinkCertificatId);
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    var cloudLinkCertificatId = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    // Any failure, including an unparsable id, is swallowed and yields null; an id
                    // that belongs to a certificate of another type also yields null.
                    return
                        SystemCertificates.FirstOrDefault(
                            c => c.Id == cloudLinkCertificatId && c.CertificateType == SystemCertificateType.CloudLink);
                }
                catch (Exception) { }
            }
            return null;
        }

        public static X509Certificate2 CloudLinkCertificate()
        {
            // Decoded with its private key; null when no CloudLink certificate is configured or
            // decoding fails.
            return ToX509Certificate2(CloudLinkSystemCertificate(), true);
        }

        /// <summary>
        /// Two nulls are equal and a single null is not; as a static overload taking
        /// SystemCertificate, it is chosen over object.Equals for calls with that type.
        /// </summary>
        public static bool Equals(SystemCertificate left, SystemCertificate right)
        {
            // null and null returns true
            if (left == null || right == null)
                return left == null && null == right;
            
            // Certificate data and validity dates take no part; string fields compare ordinally
            // through ==.
            return left.CertificateType == right.CertificateType &&
                left.Id == right.Id &&
                left.IssuerCertificateId == right.IssuerCertificateId &&
                left.KeyData == right.KeyData &&
                left.KeyType == right.KeyType &&
                left.Thumbprint == right.Thumbprint;
        }

        /// <summary>
        /// Combines field hashes with XOR; a null IssuerCertificateId hashes to 0 and a null
        /// KeyData contributes 0.
        /// </summary>
        public static int GetHashCode(SystemCertificate certificate)
        {
            if (certificate == null)
                return 0;

            // Note that we are currently not comparing NotBefore and NotAfter because of floating point rounding errors in
            // the database.
            return certificate.CertificateData.GetHashCode() ^ certificate.CertificateType.GetHashCode() ^
                certificate.Id.GetHashCode() ^ certificate.IssuerCertificateId.GetHashCode() ^
                (certificate.KeyData != null ? certificate.KeyData.GetHashCode() : 0) ^
                certificate.KeyType.GetHashCode() ^
                certificate.Thumbprint.GetHashCode();
        }

        /// <summary>
        /// Creates a channel from the "EnrollmentService" endpoint configuration and sends all
        /// certificate data in one call; returns true only if both the call and the factory's
        /// disposal complete without throwing.
        /// </summary>
        public static bool PublishCertificates(McInstallationData installationData, IEnumerable<string> certificateData, Action<Exception> exceptionHandler)
        {
            var success = false;

            try
            {
                using (var channel = new ChannelFactory<IEnrollmentService>(EnrollmentServiceConfigurationName))
                {
                    // certificateData is materialised inside the try, so a failure while
                    // enumerating it also reaches the catch block and the handler.
                    channel.CreateChannel().PublishRootCertificates(installationData, certificateData.ToArray());
                }

                success = true;
            }
            catch (Exception ex)
            {
                // Without a handler the exception is dropped and only the false return reports it.
                if (exceptionHandler != null)
                {
                    exceptionHandler(ex);
                }
            }

            if (success)
            {
                // Cleared only on success; a failure leaves the flag as it was, so
                // HasUnpublishedCertificates still reports pending work.
                HasUnpublishedCertificates = false;
            }

            return success;
        }

        public static int? ServerCertificateId(int serverId)
        {
            // Null for an unknown server id or for a server without an assigned certificate.
            var server = ServerProvider.GetById(serverId);
            return server != null ? server.CertificateId : null;
        }

        /// <summary>
        /// Obtain root certificate for the server-side certificate of the specified server.
        /// </summary>
        public static X509Certificate2 ServerRootCertificate(int serverId)
        {
            // First find the system certificate used by the specified server.
            var systemCertificate = ServerRootSystemCertificate(serverId);
            // Reached when the server has no certificate or when its stored issuer chain breaks
            // before a root type is found.
            if (systemCertificate == null)
            {
                // Fall back to the certificate that was originally configured in the Management Portal.
                var serverCertificate = DeploymentServiceSystemCertificate(serverId);
                if (serverCertificate == null)
                    return null;

                var certificate = ToX509Certificate2(serverCertificate, true);
                
                // Falls back to the platform chain engine; Build's result is ignored, and the
                // elements still end at the topmost certificate it could reach, which is the
                // server certificate itself when no issuer is found.
                var chain = new X509Chain();
                chain.Build(certificate);
                return chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
            }
            // The stored root is decoded with its private key when one is stored.
            return ToX509Certificate2(systemCertificate, true);
        }

        /// <summary>
        /// Obtain Exchange Root Certificate
        /// </summary>
        public static X509Certificate2 ExchangeRootCertificate()
        {            
            // Takes the first RootAuthority certificate in provider order; ManagementRootAuthority
            // and ExternalRootAuthority are not considered.
            var certSysCert = SystemCertificates.FirstOrDefault(c => c.CertificateType == SystemCertificateType.RootAuthority);
            if (certSysCert != null)
            {
                return ToX509Certificate2(certSysCert, true);
            }
            return null;
        }

        /// <summary>
        /// Obtain root system certificate for the server-side certificate of the specified server.
        /// </summary>
        public static SystemCertificate ServerRootSystemCertificate(int serverId)
        {
            // DeploymentServiceSystemCertificate may return null, which the extension method
            // accepts and passes through as null.
            return DeploymentServiceSystemCertificate(serverId).GetRootSystemCertificate();
        }

        public static SystemCertificate GetRootSystemCertificate(this SystemCertificate systemCertificate)
        {
            // Walks up issuer ids until a root type is reached, e.g. a Server certificate with
            // IssuerCertificateId 3, where certificate 3 is ManagementRootAuthority, returns
            // certificate 3. A missing issuer id or an issuer absent from storage ends the walk
            // with null, and a certificate that is already a root returns itself.
            var rootCertificate = systemCertificate;
            while (rootCertificate != null && !rootCertificate.IsRootSystemCertificate())
            {
                if (!rootCertificate.IssuerCertificateId.HasValue)
                {
                    rootCertificate = null;
                    break;
                }
                // Each step reloads the full certificate list from the provider.
                rootCertificate = SystemCertificates.FirstOrDefault(c => c.Id == rootCertificate.IssuerCertificateId.Value);
            }
            return rootCertificate;
        }

        public static bool IsRootSystemCertificate(this SystemCertificate systemCertificate)
        {
            if(systemCertificate == null)
                return false;

            // Exactly three types count as roots; other types, such as Manager or Server, never
            // stop the walk in GetRootSystemCertificate.
            return systemCertificate.CertificateType == SystemCertificateType.RootAuthority ||
                   systemCertificate.CertificateType == SystemCertificateType.ManagementRootAuthority ||
                   systemCertificate.CertificateType == SystemCertificateType.ExternalRootAuthority;
        }

        public static X509Certificate2 ToX509Certificate2(this SystemCertificate systemCertificate, bool exportKey)
        {
            // Null or missing certificate data gives null without touching the caches.
            if (systemCertificate == null || string.IsNullOrEmpty(systemCertificate.CertificateData))
                return null;

            // Separate caches keep a key-less decode from being handed to a caller who asked for
            // the private key, and the reverse; both are keyed by Thumbprint.
            var cache = exportKey ? PrivateKeyCach : NoPrivateKeyCach;
            // The lock covers only the lookup and decoding runs outside it, so two threads may
            // decode the same certificate, and the later write replaces the earlier entry.
            lock (cache)
            {
                if (cache.ContainsKey(systemCertificate.Thumbprint))
                {
                    return cache[systemCertificate.Thumbprint];
                }
            }

            try
            {
                // Key bytes are passed only when requested and stored; when exportKey is true but
                // KeyData is empty, the key-less result is still cached in the private-key
                // dictionary.
                var keyData = exportKey && !string.IsNullOrEmpty(systemCertificate.KeyData) ? HexString.GetBytes(systemCertificate.KeyData) : (byte[])null;
                var certificate = LegacyDatabase.DecodeCertificate(HexString.GetBytes(systemCertificate.CertificateData),
                    keyData);
                lock (cache)
                {
                    // This class never removes entries, so the cached object is returned for the
                    // same thumbprint for the rest of the process.
                    cache[systemCertificate.Thumbprint] = certificate;
                }
                return certificate;
            }
            catch (Exception)
            {
                // Decoding failures are not cached, so a later call tries again.
                return null;
            }
        }

        /// <summary>
        /// Create a MobiControl client certificate with the given name, issuer, and lifetime.
        /// </summary>
        public static SystemCertificate CreateMobiControlClientCertificate(string clientFqdn, DateTime notBefore, DateTime notAfter,
            SystemCertificateType certificateType)
        {
            // The standard extended key usage OID for TLS client authentication.
            const string clientAuthenticationOid = "1.3.6.1.5.5.7.3.2";

            if (string.IsNullOrEmpty(clientFqdn)) throw new ArgumentNullException("clientFqdn");

            // The client root, loaded with its private key, is the issuer; key usages are digital
            // signature and data encipherment.
            var builder = new X509CertificateBuilder
                                            {
                                                IssuerCertificate = ToX509Certificate2(ClientRootSystemCertificate, true),
                                                NotAfter = notAfter,
                                                NotBefore = notBefore,
                                                PersistPrivateKey = false,
                                                KeyUsages = X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.DigitalSignature
                                            };
            // Limits the extended key usage to client authentication, and the given FQDN becomes
            // the common name.
            builder.EnhancedKeyUsages.Add(new Oid(clientAuthenticationOid));
            builder.Subject.Append(X509Name.CommonName, clientFqdn);


            var certificate = builder.ToCertificate();

            var certificateData = certificate.GetRawCertData();
            // A non-RSA private key becomes null here, and ToCapiPrivateKeyBlob then throws
            // ArgumentNullException.
            var privateKey = ToCapiPrivateKeyBlob(certificate.PrivateKey as RSA);
            var encriptedPrivateKey = EncriptPrivateKey(privateKey);

            // Id stays 0 and nothing is stored here; KeyData holds the encrypted CAPI blob as hex,
            // with KeyType Capi.
            return new SystemCertificate
                       {
                           CertificateData = HexString.Create(certificateData),
                           KeyData = HexString.Create(encriptedPrivateKey),
                           CertificateType = certificateType,
                           KeyType = SystemCertificateKeyType.Capi,
                           IssuerCertificateId = ClientRootSystemCertificateId,
                           Id = 0,
                           NotAfterDate = notAfter,
                           NotBeforeDate = notBefore,
                           Thumbprint = certificate.Thumbprint,
                           SubjectName = certificate.SubjectName,
                           IssuerName = certificate.IssuerName
                       };
        }


        /// <summary>
        /// Create a self-signed MobiControl certificate with the given subject and lifetime.
        /// </summary>
        public static SystemCertificate CreateMobiControlSelfSignedCertificate(string subject, DateTime notBefore, DateTime notAfter,
            SystemCertificateType certificateType)
        {
            // Differs from CreateMobiControlClientCertificate in leaving IssuerCertificate null
            // and adding no extended key usage; the returned fields are built the same way.
            if (string.IsNullOrEmpty(subject)) throw new ArgumentNullException("subject");

            // build a root certificate with digital Signature capabilities
            var builder = new X509CertificateBuilder
                                            {
                                                IssuerCertificate = null,
                                                NotAfter = notAfter,
                                                NotBefore = notBefore,
                                                PersistPrivateKey = false,
                                                KeyUsages = X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.DigitalSignature
                                            };

            builder.Subject.Append(X509Name.CommonName, subject);
            
            var certificate = builder.ToCertificate();
            
            var certificateData = certificate.GetRawCertData();
            var privateKey = ToCapiPrivateKeyBlob(certificate.PrivateKey as RSA);
            var encriptedPrivateKey = EncriptPrivateKey(privateKey);

            return new SystemCertificate
                       {
                           CertificateData = HexString.Create(certificateData),
                           KeyData = HexString.Create(encriptedPrivateKey),
                           CertificateType = certificateType,
                           KeyType = SystemCertificateKeyType.Capi,
                           IssuerCertificateId = ClientRootSystemCertificateId,
                           Id = 0,
                           NotAfterDate = notAfter,
                           NotBeforeDate = notBefore,
                           Thumbprint = certificate.Thumbprint,
                           SubjectName = certificate.SubjectName,
                           IssuerName = certificate.IssuerName
                       };
        }

        /// <summary>
        /// Export the key of a RSA object into a CAPI formatted private key blob
        /// </summary>
        public static byte[] ToCapiPrivateKeyBlob(RSA rsa)
        {
            if (rsa == null) throw new ArgumentNullException("rsa");

            // Passing true exports the private parameters, which the blob needs.
            var rsaParameters = rsa.ExportParameters(true);

            // bitlen holds the modulus length in bytes. The blob is a 20-byte header, then the
            // modulus and private exponent at that length and five values at half of it, e.g. a
            // 256-byte modulus gives 20 + 1024 + 128 = 1172 bytes.
            var bitlen = rsaParameters.Modulus.Length;
            var blob = new byte[20 + (bitlen << 2) + (bitlen >> 1)];

            // Bytes 0 to 11 take fixed header values; any byte not assigned stays 0.
            blob[0] = 0x07;         blob[1] = 0x02;
            blob[5] = 0x24;
            blob[8] = 0x52;         blob[9] = 0x53;     // magic
            blob[10] = 0x41;        blob[11] = 0x32;

            // The length in bits is written little-endian into bytes 12 to 15, e.g. 256 bytes
            // gives 2048, stored as 00 08 00 00.
            byte[] _b = GetBytesLe(bitlen << 3);
            blob[12] = _b[0];       blob[13] = _b[1];   blob[14] = _b[2];   blob[15] = _b[3];
            
            int _i;
            int offset = 16;
            // The public exponent is copied byte-reversed from offset 16; a three-byte exponent
            // fills 16 to 18 and leaves byte 19 at 0.
            int lim = rsaParameters.Exponent.Length;

            // exponent
            for (_i = lim; _i > 0; )
                blob[offset++] = rsaParameters.Exponent[--_i];
            
            // The exponent field spans four bytes, so the modulus starts at 20 whatever the
            // exponent's length.
            offset = 20;
            byte[] _p = rsaParameters.Modulus;

            // modulus
            int len = _p.Length;
            // RSAParameters hold big-endian values while the blob stores them little-endian, so
            // each array is reversed in place before copying.
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;

            // prime1
            _p = rsaParameters.P; len = _p.Length;
            // Each value follows the previous one directly; the order modulus, P, Q, DP, DQ,
            // InverseQ, D fixes where each field lands.
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;

            // prime2
            _p = rsaParameters.Q; len = _p.Length;
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;
            
            // exponent1
            _p = rsaParameters.DP; len = _p.Length;
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;
            
            // exponent2
            _p = rsaParameters.DQ; len = _p.Length;
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;
            
            // coefficient
            _p = rsaParameters.InverseQ; len = _p.Length;
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            offset += len;

            // privateExponent
            _p = rsaParameters.D; len = _p.Length;
            Array.Reverse(_p, 0, len);
            Buffer.BlockCopy(_p, 0, blob, offset, len);
            // The blob is returned in clear; both create methods pass it to EncriptPrivateKey
            // before storing it.
            return blob;
        }

        /// <summary>
        /// Encrypt a private key. Key type should be public key pair.
        /// </summary>
        private static byte[] EncriptPrivateKey(byte[] privateKey)
        {
            // Keeps the first 8 bytes of the blob in clear and encrypts the rest.
            byte[] Key;
            // encrypt private key
            using (var pdb = new PasswordDeriveBytes(new byte[0],null)
                                 {IterationCount = 1})
            {
                using (var des = TripleDES.Create())
                {
                    des.Mode = CipherMode.CBC;
                    des.IV = new byte[] {0, 0, 0, 0, 0, 0, 0, 0};
                    // TripleDES in CBC mode, with the key derived by
                    // PasswordDeriveBytes.CryptDeriveKey using SHA1.
                    des.Key = pdb.CryptDeriveKey("TripleDES", "SHA1", 0, des.IV);

                    // The stream starts after the 8-byte header, so only the key material is
                    // encrypted; a blob shorter than 8 bytes makes this constructor throw.
                    using (var ms = new MemoryStream(privateKey, 8, privateKey.Length - 8))
                    {
                        // Reading through the stream yields the ciphertext, and PKCS7 padding
                        // rounds its length up to a multiple of 8, e.g. a 1172-byte blob has 1164
                        // bytes encrypted into 1168, giving a 1176-byte result.
                        var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Read);
                        byte[] encrypted = cs.ToArray();
                        int encryptedLength = encrypted.Length;
                        // The result is the clear 8-byte header followed by the ciphertext.
                        Key = new byte[encryptedLength + 8];
                        Array.Copy(privateKey, Key, 8);
                        Array.Copy(encrypted, 0, Key, 8, encryptedLength);
                    }
                }
            }
            return Key;
        }

        /// <summary>
        /// Splits an int into four bytes, least significant first, e.g. 2048 gives 00 08 00 00.
        /// </summary>
        private static byte[] GetBytesLe(int val)
        {
            return new[] {
                               (byte) ((val >>  0) & 0xff),
                               (byte) ((val >>  8) & 0xff),
                               (byte) ((val >> 16) & 0xff),
                               (byte) ((val >> 24) & 0xff)
                           };
        }

        private static string GetLocalhostFqdn()
        {
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            // Joins host and domain name with a dot; with no domain the result ends in a dot, e.g.
            // "srv01.".
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", properties.HostName, properties.DomainName);
        }

        private static string[] GetLocalIPAddress()
        {
            // Resolves the machine's own name through DNS and returns each address as text, IPv6
            // included, so several entries may come back.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            return host.AddressList.Select(o => o.ToString()).ToArray();
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Endpoint configuration name for the WCF client that PublishCertificates creates.
        /// </summary>
        private const string EnrollmentServiceConfigurationName = "EnrollmentService";
        /// <summary>
        /// Passed to ParseServerAddresses with the management address list; EnrollmentPort goes
        /// with the agent address list.
        /// </summary>
        private const int ManagementPort = 5495;
        private const int EnrollmentPort = 5494;
        private static readonly Lazy<ISettingProvider> SettingProviderLazy = new Lazy<ISettingProvider>(() => ServiceLocator.Current.GetInstance<ISettingProvider>());
        private static readonly Lazy<ISystemCertificateProvider> SystemCertificateProviderLazy = new Lazy<ISystemCertificateProvider>(() => ServiceLocator.Current.GetInstance<ISystemCertificateProvider>());
        private static readonly Lazy<IServerProvider> ServerProviderLazy = new Lazy<IServerProvider>(() => ServiceLocator.Current.GetInstance<IServerProvider>());
        /// <summary>
        /// Cached manager thumbprint; null until ManagerCertificateHash first succeeds.
        /// </summary>
        private static string _managerCertificateHash;
        /// <summary>
        /// Decoded certificates keyed by thumbprint; each dictionary is also the lock object for
        /// its own access in ToX509Certificate2.
        /// </summary>
        private static readonly Dictionary<string, X509Certificate2> NoPrivateKeyCach = new Dictionary<string, X509Certificate2>();
        private static readonly Dictionary<string, X509Certificate2> PrivateKeyCach = new Dictionary<string, X509Certificate2>();
        #endregion
    }
}
