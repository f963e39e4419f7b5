/*
 * Models a NitroDesk EAS email account on top of EmailAccount: server and credential fields, sync
 * limits, a peak-time schedule with per-day flags, and a single user certificate reference. Each
 * certificate override first defers to the base. It then matches the user certificate as a pair of
 * retrieval method and id, where templates use only CertificateTemplate and files use
 * FileRepository. RecoverSensitiveData restores Password from a previous NitroDeskEasAccount when
 * the helper rejects the current value. It reports an error when no previous account is available.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class NitroDeskEasAccount : EmailAccount
    {
        //Server settings
        public string Domain { get; set; }
        public string Server { get; set; }
        public UserNameFormat UserNameFormat { get; set; }
        public string User { get; set; }
        [Secure]
        public string Password { get; set; }
        public int? UserCertificateId { get; set; }
        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }
        
        //Synching settings
        public string Email { get; set; }
        public long FileAttachmentSize { get; set; }
        public bool SyncRoaming { get; set; }
        public SyncLookBack CalendarSyncThePast { get; set; }
        public SyncLookBack EmailSyncThePast { get; set; }
        public long EmailSize { get; set; }
        public long HTMLEmailSize { get; set; }
        public string LicenseKey { get; set; }
        public int Suppressed { get; set; }
        public long PeakStartTime { get; set; }
        public long PeakEndTime { get; set; }
        public int SyncDuringPeakTime { get; set; }
        public int SyncOffPeakTime { get; set; }        
        public bool PeakSunday { get; set; }
        public bool PeakMonday { get; set; }        
        public bool PeakTuesday { get; set; }
        public bool PeakWednesday { get; set; }        
        public bool PeakThursday { get; set; }
        public bool PeakFriday { get; set; }        
        public bool PeakSaturday { get; set; }
        public bool UseSyncSchedule { get; set; }

        //Application settings
        public bool CalendarSyncEnabled { get; set; }

        /// <summary>
        /// Joins Server and User around " : ". For example, Server "srv" and User "u" give "srv :
        /// u", and a null Server gives " : u". The result also names the account in the recovery
        /// error below.
        /// </summary>
        public override string UniqueCharacteristic
        {
            get { return Server + " : " + User; }
        }

        /// <summary>
        /// CertificateRequestTemplate is not matched here, so a user certificate obtained that way
        /// is never reported as using a template.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, 
                   CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId);
        }

        /// <summary>
        /// A user certificate counts only when it was taken from the file repository with this
        /// exact id.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, 
                   CertificateRetrievalMethod.FileRepository, certificateFileId);
        }

        /// <summary>
        /// The base references are cleared first. The user certificate pair is then reset to null
        /// only on an exact template match.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            base.RemoveCertificateTemplateDependency(certificateTemplateId);
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        /// <summary>
        /// This mirrors the template case, but for FileRepository retrieval.
        /// </summary>
        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            base.RemoveCertificateFileDependency(certificateFileId);
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, CertificateRetrievalMethod.FileRepository, certificateFileId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        /// <summary>
        /// The list is copied to an array once, because it is read by both the base call and Any.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            var retrievalMethodArray = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(retrievalMethodArray);

            // A null retrieval method never equals a listed method, so an unset certificate is
            // left as it is.
            if (retrievalMethodArray.Any(m => m == UserCertificateRetrievalMethod))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;                
            }
        }

        /// <summary>
        /// Yields at most one error, and Password is the only field restored.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            // The as cast gives null for a missing account or one of another type, so the password
            // cannot be carried over.
            var previousEasAccount = previousAccount as NitroDeskEasAccount;
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousEasAccount == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UniqueCharacteristic);
                    // Stops the sequence after the error, and the rejected Password stays
                    // unchanged.
                    yield break;
                }
                Password = previousEasAccount.Password;
            }
        }
    }
}
