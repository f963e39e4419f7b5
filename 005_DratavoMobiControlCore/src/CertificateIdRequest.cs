using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.Managers;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// Support cert/ca data caching.
    /// </summary>
    public class CertificateIdRequest : IEquatable<CertificateIdRequest>
    {
        // cache key is {device-id, source-type, file-or-template-id};
        private const string CacheKeyFormat = "cert:{0}:{1}:{2}";

        /// <summary>
        /// Initializes a new instance of <see cref="CertificateIdRequest" /> class.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="certificateRetrievalMethod">The certificate retrieval method.</param>
        /// <param name="fileOrTemplateId">The file or template id.</param>
        public CertificateIdRequest(string deviceId, CertificateRetrievalMethod certificateRetrievalMethod, int fileOrTemplateId)
        {
            DeviceId = deviceId;
            RetrievalMethod = certificateRetrievalMethod;
            FileOrTemplateId = fileOrTemplateId;
            // The key is built from the same three values as AddRenewedCertificateToCache and
            // RemoveTemplateCertificateFromCache use, so all three reach one cache entry; for
            // device "d1", PkiProfile and template 7 it reads "cert:d1:PkiProfile:7".
            CacheKey = string.Format(CultureInfo.InvariantCulture, CacheKeyFormat, deviceId, certificateRetrievalMethod,
                fileOrTemplateId);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CertificateIdRequest" /> class.
        /// </summary>
        /// <param name="deviceId">The device id.</param>
        /// <param name="certificateRetrievalMethod">The certificate retrieval method.</param>
        /// <param name="fileOrTemplateId">The file or template id.</param>
        /// <param name="template">The certificate template</param>
        public CertificateIdRequest(string deviceId, CertificateRetrievalMethod certificateRetrievalMethod,
            int fileOrTemplateId, CertificateTemplate template) 
        {
            DeviceId = deviceId;
            RetrievalMethod = certificateRetrievalMethod;
            FileOrTemplateId = fileOrTemplateId;
            // This overload differs only in keeping the template, which MakePkiRequest reads to
            // decide whether to fetch one certificate or one per index.
            CertificateTemplate = template;
            CacheKey = string.Format(CultureInfo.InvariantCulture, CacheKeyFormat, deviceId, certificateRetrievalMethod,
                fileOrTemplateId);
        }

        /// <summary>
        /// Gets the device id.
        /// </summary>
        /// <value>
        /// The device id.
        /// </value>
        public string DeviceId { get; private set; }

        /// <summary>
        /// Gets the type of the retrieval.
        /// </summary>
        /// <value>
        /// The type of the retrieval.
        /// </value>
        public CertificateRetrievalMethod RetrievalMethod { get; private set; }

        /// <summary>
        /// Gets the file or template id.
        /// </summary>
        /// <value>
        /// The file or template id.
        /// </value>
        public int FileOrTemplateId { get; private set; }

        /// <summary>
        /// Gets the key for caching.
        /// </summary>
        /// <value>
        /// The key for caching.
        /// </value>
        public string CacheKey { get; private set; }

        /// <summary>
        /// Gets the certificate template if used.
        /// </summary>
        public CertificateTemplate CertificateTemplate { get; private set; }

        /// <summary>
        /// If a certificate was renewed by the server and is known only by its info and contents, then cache it to prevent
        /// an extraneous renewal by the server after the device applies the renewed certificate.
        /// Note: this is for pki retrieval only.
        /// </summary>
        public static void AddRenewedCertificateToCache(string deviceId, CertificateInfo info, byte[] content)
        {
            // A null info fails here, before any cache key is built from its TemplateId.
            if (info == null)
            {
                throw new ArgumentException("info is null");
            }

            // Certificates stored with a private key are not cached.
            if ((info.WasStoredWithPrivateKey != null) && (bool) info.WasStoredWithPrivateKey)
            {
                return;
            }

            // Genuine requests use the cache key created in the constructor.
            var cacheKey = string.Format(CultureInfo.InvariantCulture, CacheKeyFormat, deviceId,
                CertificateRetrievalMethod.PkiProfile, info.TemplateId);

            var certData = new PkiCertData
            {
                Content = content,
                Info = info,
                Uuid = info.UniqueId,
                Name = info.UniqueId + ".cer"
            };

            // The renewed certificate goes to the front of any list already cached under this key
            // rather than replacing it.
            AddToCache(certData, cacheKey);
        }

        /// <summary>
        /// Removes the whole cached list for the device and template, not just the certificate
        /// described by info.
        /// </summary>
        public static void RemoveTemplateCertificateFromCache(string deviceId, CertificateInfo info)
        {
            if (info == null)
            {
                throw new ArgumentException("info is null");
            }

            // Genuine requests use the cache key created in the constructor.
            var cacheKey = string.Format(CultureInfo.InvariantCulture, CacheKeyFormat, deviceId,
                CertificateRetrievalMethod.PkiProfile, info.TemplateId);

            // Any later GetCertData for this key fetches again from the certificate manager.
            CertificateCache.Current.Remove(cacheKey);
        }

        /// <summary>
        /// Gets the data associated with this request.
        /// </summary>
        /// <param name="certificateManager">The certificate manager.</param>
        /// <param name="deviceConfigurationSections">The device configuration sections.</param>
        /// <returns>The certificate data, or null for an unknown retrieval method.</returns>
        public IList<CertData> GetCertData(ICertificateManager certificateManager,
            DeviceConfigurationSection[] deviceConfigurationSections)
        {
            // A cached list is returned as is, even when it is empty, so an empty result is not
            // fetched again until the entry is removed.
            var certificateList = string.IsNullOrEmpty(CacheKey) ? null : CertificateCache.Current.Get<List<CertData>>(CacheKey);

            if (certificateList != null)
            {
                return certificateList;
            }

            switch (RetrievalMethod)
            {
                case CertificateRetrievalMethod.File:
                    // A null from MakeFileRequest gives an empty list and is not cached.
                    var fileCertData = MakeFileRequest(certificateManager);
                    return fileCertData == null ? new List<CertData>() : AddToCache(fileCertData, CacheKey);

                case CertificateRetrievalMethod.PkiProfile:
                    return AddToCache(MakePkiRequest(certificateManager), CacheKey);

                case CertificateRetrievalMethod.ScepProfile:
                    return AddToCache(MakeScepRequest(certificateManager, deviceConfigurationSections), CacheKey);

                // Unknown methods return null and leave the cache untouched.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares two requests.
        /// </summary>
        /// <param name="other">The other request.</param>
        /// <returns>true if they are the same, otherwise false.</returns>
        public bool Equals(CertificateIdRequest other)
        {
            // Two requests whose keys are both empty are not equal, since an empty key on the
            // other side always yields false.
            if (other == null || string.IsNullOrEmpty(other.CacheKey))
            {
                return false;
            }

            // Equality rests only on the cache key, so requests that differ only in their template
            // compare equal.
            return CacheKey.Equals(other.CacheKey);
        }

        /// <summary>
        /// Clears the associated request from the cache.
        /// </summary>
        public void RemoveFromCache()
        {
            CertificateCache.Current.Remove(CacheKey);
        }

        /// <summary>
        /// The new item goes in at index 0, so the newest certificate comes first.
        /// </summary>
        private static IList<CertData> AddToCache(CertData certData, string cacheKey)
        {
            var certificates = CertificateCache.Current.Get<List<CertData>>(cacheKey) ?? new List<CertData>();
            certificates.Insert(0, certData);
            CertificateCache.Current.Set(cacheKey, certificates);
            return certificates;
        }

        /// <summary>
        /// The fresh list is placed first and the older cached items are appended to it; the list
        /// passed in is itself changed and stored.
        /// </summary>
        private static IList<CertData> AddToCache(List<CertData> certData, string cacheKey)
        {
            var certificates = CertificateCache.Current.Get<List<CertData>>(cacheKey) ?? new List<CertData>();
            certData.AddRange(certificates);
            CertificateCache.Current.Set(cacheKey, certData);
            return certData;
        }

        // returns Guid.Empty if there are no configuration sections
        private static Guid GetScepId(DeviceConfigurationSection[] deviceConfigurationSections, int templateId)
        {
            // Null or empty sections give Guid.Empty rather than an error, while sections lacking
            // SCEP or the template throw below.
            if (deviceConfigurationSections == null || !deviceConfigurationSections.Any())
            {
                return Guid.Empty;
            }

            var scepSection =
                deviceConfigurationSections.FirstOrDefault(c => c is SCEPSection) as SCEPSection;

            if (scepSection == null)
            {
                throw new InvalidOperationException("SCEP was not configured for this device or its parent group.");
            }

            // Only the first configuration with a matching template id is used.
            var scepConfiguration = scepSection.Configurations.FirstOrDefault(c => c.TemplateId == templateId);

            if (scepConfiguration == null)
            {
                throw new InvalidOperationException("Specified template was not configured for this device or its parent group.");
            }

            return scepConfiguration.Id;
        }

        private CertData MakeFileRequest(ICertificateManager certificateManager)
        {
            FileInformation info;
            CertificateInfo certInfo;
            var content = certificateManager.GetCertificate(FileOrTemplateId, out certInfo, out info);

            // File certificates without content or without ExtraInfo give null, because ExtraInfo
            // is used as the Uuid.
            if (content == null || content.Length == 0 || info == null || string.IsNullOrEmpty(info.ExtraInfo))
            {
                return null;
            }

            var certData = new FileCertData
            {
                Content = content,
                Info = info,
                Uuid = info.ExtraInfo,
                Name = info.Name
            };

            return certData;
        }

        private List<CertData> MakePkiRequest(ICertificateManager certificateManager)
        {
            var certificateList = new List<CertData>();

            // Only user-targeted templates can hold several certificates for a device; every other
            // case reads index 0 only.
            if (CertificateTemplate != null && CertificateTemplate.CertificateTarget == CertificateTarget.User)
            {
                var count = certificateManager.GetCertificateCount(DeviceId, FileOrTemplateId);
                // With a count of zero, one fetch at index 0 is still made.
                if (count == 0)
                {
                    count++;
                }

                for (var index = 0; index < count; index++)
                {
                    PkiCertData certData = GetPkiCertificate(certificateManager, index);

                    if (certData != null)
                    {
                        certificateList.Add(certData);
                    }
                }
            }
            else
            {
                PkiCertData certData = GetPkiCertificate(certificateManager, 0);

                if (certData != null)
                {
                    certificateList.Add(certData);
                }
            }

            return certificateList;
        }

        private PkiCertData GetPkiCertificate(ICertificateManager certificateManager, int index)
        {
            CertificateInfo info;
            var content = certificateManager.GetCertificate(DeviceId, FileOrTemplateId, index, out info);

            // An entry lacking content or a UniqueId is skipped, since the UniqueId gives both the
            // Uuid and the file name.
            if (content == null || content.Length == 0 || info == null || string.IsNullOrEmpty(info.UniqueId))
            {
                return null;
            }

            return new PkiCertData
            {
                Content = content,
                Info = info,
                Uuid = info.UniqueId,
                Name = info.UniqueId + ".cer"
            };
        }

        private CertData MakeScepRequest(ICertificateManager certificateManager,
            DeviceConfigurationSection[] deviceConfigurationSections)
        {

            // GetScepId may throw when SCEP or the template is not configured, and that exception
            // reaches GetCertData's caller.
            var scepId = GetScepId(deviceConfigurationSections, FileOrTemplateId);
            var scepInfo = certificateManager.GetScepInformation(DeviceId, scepId, FileOrTemplateId);

            if (scepInfo != null)
            {
                var certData = new ScepCertData
                {
                    Info = scepInfo,
                    Uuid = scepInfo.Id.ToString()
                };

                return certData;
            }

            return null;
        }

        /// <summary>
        /// Certificate data returned by one of the cert/ca servers.
        /// </summary>
        public abstract class CertData
        {
            /// <summary>
            /// Name starts empty rather than null; ScepCertData never sets it.
            /// </summary>
            protected CertData()
            {
                Name = string.Empty;
            }

            /// <summary>
            /// Gets or sets the UUID (unique id).
            /// </summary>
            /// <value>The UUID.</value>
            public string Uuid { get; set; }

            /// <summary>
            /// Gets or sets the content.
            /// </summary>
            /// <value>The content.</value>
            public virtual byte[] Content { get; set; }

            /// <summary>
            /// Gets or sets the name.
            /// </summary>
            /// <value>The name.</value>
            public string Name { get; set; }
        }

        /// <summary>
        /// File certificate.
        /// </summary>
        public class FileCertData : CertData
        {
            public FileCertData()
            {
                Info = null;
            }

            /// <summary>
            /// Gets or sets the file info.
            /// </summary>
            /// <value>The file info.</value>
            public FileInformation Info { get; set; }
        }

        /// <summary>
        /// PKI certificate.
        /// </summary>
        public class PkiCertData : CertData
        {
            public PkiCertData()
            {
                Info = null;
            }

            /// <summary>
            /// Gets or sets the pki info.
            /// </summary>
            /// <value>The pki info.</value>
            public CertificateInfo Info { get; set; }
        }

        /// <summary>
        /// SCEP certificate.
        /// </summary>
        public class ScepCertData : CertData
        {
            public ScepCertData()
            {
                Info = null;
            }

            /// <summary>
            /// SCEP entries carry no certificate bytes; writes are dropped and reads always give
            /// null.
            /// </summary>
            public override byte[] Content
            {
                get { return null; }

                set { } // no-op
            }

            /// <summary>
            /// Gets or sets the SCEP info.
            /// </summary>
            /// <value>The SCEP info.</value>
            public ScepInformation Info { get; set; }
        }
    }
}
