using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Core.Configuration
{
    /// <summary>
    /// APNS Certificate is a .p12/pfx file which contains an RSA private key and a corresponding X.509 certificate 
    /// (including any intermediate certificates), in PKCS#12 format encrypted with the 3DES cipher.
    /// MobiControl Certificate/Topic is Distinguished Name(DN).
    /// The certificate consists of a private key and a public key. Only the public key is included in a certificate.
    /// Topic name - Each client certificate contains a MobiControl topic 
    /// which is specified in the user ID (UID) attribute (0.9.2342.19200300.100.1.1) of the subject distinguished name 
    /// (DN)(e.g., /UID=com.mobicontrol.mgmt.tenant_id/C=US/O=MobiControl).
    /// </summary>
    public class APNSConfiguration
    {
        /// <summary>
        /// Possible Unique ID for the Exception for the InvalidCertificateFormat error.
        /// The certificate passed in is not a valid APNS client certificate.
        /// <see cref="SetCertificate(X509Certificate2)"/>. 
        /// </summary>
        public const int NoTopicString = 1;
        /// <summary>
        /// The topic string retrieved from the client certificate does not start with "com.apple.mgmt"
        /// <see cref="SetCertificate(X509Certificate2)"/>. 
        /// </summary>
        public const int InvalidTopic = 2;
        /// <summary>
        /// The certificate object does not have a private key
        /// <see cref="SetCertificate(X509Certificate2)"/>. 
        /// </summary>
        public const int NoPrivateKey = 3;
        /// <summary>
        /// The certificate has expired.
        /// <see cref="SetCertificate(X509Certificate2)"/>. 
        /// </summary>
        public const int Expired = 4;
        /// <summary>
        /// The certificate already existed in our system and we cannot add it one more time.
        /// </summary>
        public const int CertificateExist = 5;

        private IFileManager _fileManager;
        private ISettingProvider _settingProvider;
        private Guid _tenantId;

        /// <summary>
        /// </summary>
        /// <param name="tenantId">Tenant Id</param>
        /// <param name="settingProvider">Setting provider</param>
        /// <param name="fileManager">File manager</param>
        public APNSConfiguration(Guid tenantId, ISettingProvider settingProvider, IFileManager fileManager)
        {
            _settingProvider = settingProvider;
            _fileManager = fileManager;
            _tenantId = tenantId;
        }

        /// <summary>
        /// Retrieves the MobiControl topic using OID 0.9.2342.19200300.100.1.1 - textual representation of the attributeType "UID"
        /// </summary>
        /// <param name="certificate">Client certificate</param>
        /// <returns>Domain Component. OID 0.9.2342.19200300.100.1.1 -textual representation of the attributeType "UID"</returns>
        public static string GetTopicString(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            // The subject is split on commas and equals signs, so a value that itself contains
            // either character is cut short.
            string[] certArray = certificate.Subject.Split(',');

            string topicString = null;
            foreach (var arrayItem in certArray)
            {
                var attributeArray = arrayItem.Split('=');

                // Only the first UID attribute written with the OID prefix matches; returns null
                // when none is present.
                if (attributeArray.Length >= 2 && attributeArray[0].Trim().Equals("OID.0.9.2342.19200300.100.1.1", StringComparison.OrdinalIgnoreCase))
                {
                    topicString = attributeArray[1].Trim();
                    break;
                }
            }

            return topicString;
        }

        /// <summary>
        /// Retrieves the client certificate(.p12/pfx file), which contains a valid topic and a private key.
        /// </summary>
        /// <param name="exportable">Whether the private key is to be exportable</param>
        /// <returns>X509 certificate object</returns>
        public X509Certificate2 GetCertificate(bool exportable)
        {
            string topic = _settingProvider.GetById(_tenantId, TenantSetting.APNSCertTopic);

            // No saved topic means no certificate was ever stored for this tenant.
            if (topic == null)
            {
                return null;
            }

            if (_fileManager == null)
            {
                return null;
            }

            // A .pfx file is tried first, then .p12 when none exists; SetCertificate always saves
            // as .pfx.
            var certificate = GetCertificate(exportable, topic + ".pfx");

            return certificate ?? GetCertificate(exportable, topic + ".p12");
        }

        /// <summary>
        /// Adds/updates the client certificate. Client certificate file(.p12 or pfx) is a ASN.1 binary-file format 
        /// that can contain all the public and private key and X.509 certificates. 
        /// </summary>
        /// <remarks>
        /// The topic string(scope) is used to configure APNS/MDM. We need to check the certificate is a valid APNS
        /// client certificate before adding it to our system.
        /// </remarks>
        /// <param name="certificate">Client certificate</param>
        /// <returns>
        /// The id of the file that was added or updated as part of this operation.
        /// </returns>
        /// <exception cref="ArgumentNullException">The certificate is null</exception>
        /// <exception cref="ArgumentException">The certificate is not a valid APNS client certificate</exception>
        public int SetCertificate(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            string topicString = GetTopicString(certificate);
            int errorCode = 0;

            // Checks run in this order and only the first failure is reported in the error code.
            if (String.IsNullOrEmpty(topicString))
            {
                errorCode = NoTopicString;
            }
            else if (!topicString.StartsWith("com.apple.mgmt", StringComparison.OrdinalIgnoreCase))
            {
                errorCode = InvalidTopic;
            }
            else if (!certificate.HasPrivateKey)
            {
                errorCode = NoPrivateKey;
            }
            else if (certificate.NotAfter < DateTime.Now)
            {
                errorCode = Expired;
            }

            if (errorCode != 0)
            {
                var ex = new ArgumentException("The provided certificate is not a valid APNS client certificate.");
                // Callers read ErrorCode from Data to tell the failure apart; TopicString may be
                // null here.
                ex.Data.Add("ErrorCode", errorCode);
                ex.Data.Add("TopicString", topicString);
                ex.Data.Add("NotAfter", certificate.NotAfter);
                throw ex;
            }

            // The topic and the file are saved in one transaction, so a failed file save leaves
            // the old topic in place.
            using (var transaction = _settingProvider.BeginTransaction())
            {
                // The user does not need to delete the file if they have a new topic
                _settingProvider.Save(_tenantId, TenantSetting.APNSCertTopic, topicString);

                var fileName = topicString + ".pfx";

                // Reusing the existing file id turns the save into an update of the certificate
                // with the same topic.
                var fileInfo = _fileManager.GetByNameAndCategory(_tenantId, topicString + ".pfx", FileCategory.APNSCertificate);
                int fileId = 0;
                if (fileInfo != null)
                { 
                    fileId = fileInfo.FileId;
                }

                if (_fileManager != null)
                {
                    // The export password must match the one used on import in GetCertificate, or
                    // the stored file cannot be opened.
                    using (var fileStreamIn = new MemoryStream(certificate.Export(X509ContentType.Pfx, "DRATAVO")))
                    {
                        var newFileInfo = new FileInformation
                        {
                            FileId = fileId,
                            Category = FileCategory.APNSCertificate,
                            Name = fileName,
                            ExtraInfo = Guid.NewGuid().ToString(),
                            Attributes = 1 // Private: security reasons, hide cert in DB, client should not see this in their data
                        };

                        try
                        {
                            fileId = _fileManager.Save(_tenantId, newFileInfo, fileStreamIn);
                        }
                        catch (InvalidOperationException)
                        {
                            errorCode = CertificateExist;
                            var existsException = new ArgumentException("The provided certificate already exist in our system.");
                            existsException.Data.Add("ErrorCode", errorCode);
                            throw existsException;
                        }
                    }
                }

                transaction.Commit();
                return fileId;
            }
        }

        /// <summary>
        /// Gets the client certificate.
        /// </summary>
        /// <param name="exportable">Whether the private key is to be exportable</param>
        /// <param name="fileName">Name of the stored certificate file</param>
        /// <returns>X509 certificate object, or null if the file does not exist</returns>
        private X509Certificate2 GetCertificate(bool exportable, string fileName)
        {
            // The result is disposed after the certificate has been built from a copy of its
            // content.
            using (var result = _fileManager.GetContentByNameAndCategory(_tenantId, fileName, FileCategory.APNSCertificate))
            {
                if (result.Info == null)
                {
                    return null;
                }

                // Without Exportable the private key of the loaded certificate cannot be exported
                // again.
                X509KeyStorageFlags importFlags = X509KeyStorageFlags.DefaultKeySet;
                if (exportable)
                {
                    importFlags = importFlags | X509KeyStorageFlags.Exportable;
                }

                return new X509Certificate2(result.Content.ToArray(), "DRATAVO", importFlags);
            }
        }

    }
}
