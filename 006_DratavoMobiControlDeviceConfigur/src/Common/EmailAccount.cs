/*
 * Abstract base for email account settings that carries shared sync and S/MIME flags plus two
 * certificate references, one for signing and one for encryption. Each reference is a retrieval
 * method with a numeric id. The virtual certificate methods answer whether a template or file id
 * is in use and strip matching references, always clearing method and id together. Subclasses
 * supply UniqueCharacteristic as an identifying string and RecoverSensitiveData to restore secret
 * fields from a previous account. Every certificate check goes through IsCertificateInfoEqual.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public abstract class EmailAccount : ICertificateClient, IUniquelyCharacterized
    {
        private bool _smimeEnablePerMessageSwitch;
        private CertificateRetrievalMethod? _signingCertificateRetrievalMethod;
        private CertificateRetrievalMethod? _encryptCertificateRetrievalMethod;

        public string AccountName { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowThirdApplication { get; set; }
        public bool AllowRecentSync { get; set; }
        public bool EnableSMIME { get; set; }

        public bool SMIMEEnablePerMessageSwitch
        {
            get { return _smimeEnablePerMessageSwitch; }
            set { _smimeEnablePerMessageSwitch = value; }
        }

        public int? SigningCertificateFileId { get; set; }
        /// <summary>
        /// Falls back to FromFile, stored in the backing field, when nothing was set and
        /// SigningCertificateFileId is above zero. Ids of null, 0 or below leave it null. Setting
        /// it to null while the id is still positive lets the next read infer FromFile again.
        /// </summary>
        public CertificateRetrievalMethod? SigningCertificateRetrievalMethod
        {
            get
            {
                if (_signingCertificateRetrievalMethod == null)
                {
                    if ((SigningCertificateFileId ?? 0) > 0)
                    {
                        _signingCertificateRetrievalMethod = CertificateRetrievalMethod.FromFile;
                    }
                }

                return _signingCertificateRetrievalMethod;
            }
            set { _signingCertificateRetrievalMethod = value; }
        }

        public int? EncryptCertificateFileId { get; set; }
        /// <summary>
        /// Same inference as the signing certificate, driven by EncryptCertificateFileId instead.
        /// </summary>
        public CertificateRetrievalMethod? EncryptCertificateRetrievalMethod
        {
            get
            {
                if (_encryptCertificateRetrievalMethod == null)
                {
                    if ((EncryptCertificateFileId ?? 0) > 0)
                    {
                        _encryptCertificateRetrievalMethod = CertificateRetrievalMethod.FromFile;
                    }
                }

                return _encryptCertificateRetrievalMethod;
            }
            set { _encryptCertificateRetrievalMethod = value; }
        }

        public string Signature { get; set; }
        public bool AllowVibrate { get; set; }
        public bool AllowSilent { get; set; }
        public string Id { get; set; }

        public abstract string UniqueCharacteristic { get; }

        /// <summary>
        /// Returns errors as a sequence rather than throwing, so one call can report several
        /// fields. The shown override also assigns fields on the current account while it is
        /// enumerated.
        /// </summary>
        internal abstract IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount);

        /// <summary>
        /// Both template kinds count as use. For example, a signing reference of FromSCEPTemplate
        /// with id 9 makes UsesCertificateTemplate(9) true.
        /// </summary>
        public virtual bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId);
        }

        public virtual bool UsesCertificateFile(int certificateFileId)
        {
            return IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromFile, certificateFileId)
                   || IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromFile, certificateFileId);
        }

        public virtual void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            // Signing and encryption are tested separately, so if both point at the same template,
            // one call clears both.
            if (IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId))
            {
                SigningCertificateRetrievalMethod = null;
                SigningCertificateFileId = null;
            }

            if (IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId))
            {
                EncryptCertificateRetrievalMethod = null;
                EncryptCertificateFileId = null;
            }
        }

        public virtual void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(SigningCertificateRetrievalMethod, SigningCertificateFileId, CertificateRetrievalMethod.FromFile, certificateFileId))
            {
                SigningCertificateRetrievalMethod = null;
                SigningCertificateFileId = null;
            }

            if (IsCertificateInfoEqual(EncryptCertificateRetrievalMethod, EncryptCertificateFileId, CertificateRetrievalMethod.FromFile, certificateFileId))
            {
                EncryptCertificateRetrievalMethod = null;
                EncryptCertificateFileId = null;
            }
        }

        public virtual void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // The explicit check runs before ToArray so the argument name is reported in the
            // exception.
            if (retrievalMethods == null)
            {
                throw new ArgumentNullException("retrievalMethods");
            }

            // Materialised once so each Any below walks the array rather than re-enumerating the
            // caller's sequence.
            CertificateRetrievalMethod[] retrievalMethodsArray = retrievalMethods.ToArray();

            // Lifted == means a null method equals no listed value, so an unset reference is never
            // cleared here. An empty list clears nothing.
            if (retrievalMethodsArray.Any(m => m == SigningCertificateRetrievalMethod))
            {
                SigningCertificateRetrievalMethod = null;
                SigningCertificateFileId = null;
            }

            if (retrievalMethodsArray.Any(m => m == EncryptCertificateRetrievalMethod))
            {
                EncryptCertificateRetrievalMethod = null;
                EncryptCertificateFileId = null;
            }
        }

        /// <summary>
        /// True only when both nullable values are present and equal the required pair. FromFile/12
        /// against FromFile/12 is true, while a null id or a FromTemplate/12 reference is false.
        /// </summary>
        protected static bool IsCertificateInfoEqual(
            CertificateRetrievalMethod? existingMethod, int? existingId,
            CertificateRetrievalMethod requiredMethod, int requiredId)
        {
            return existingMethod.HasValue
                   && existingMethod.Value == requiredMethod
                   && existingId.HasValue
                   && existingId.Value == requiredId;
        }
    }
}
