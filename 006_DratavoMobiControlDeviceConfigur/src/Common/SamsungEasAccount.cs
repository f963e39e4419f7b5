/*
 * Models a Samsung EAS email account on top of EmailAccount. It covers account credentials and
 * display name, mail options, sync limits, a peak schedule with per-day flags, calendar, tasks and
 * forwarding switches, and one user certificate reference. The certificate overrides call the base
 * first and then test the user certificate as a pair of retrieval method and id. Templates are
 * matched only through CertificateTemplate and files only through FileRepository.
 * RecoverSensitiveData copies Password from a previous SamsungEasAccount when the helper rejects
 * the current value. Without such an account it yields a single error instead.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class SamsungEasAccount : EmailAccount
    {
        //EasAccountSettings
        public string Domain { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
        public UserNameFormat UserNameFormat { get; set; }
        [Secure]
        public string Password { get; set; }
        public int? UserCertificateId { get; set; }
        public CertificateRetrievalMethod? UserCertificateRetrievalMethod { get; set; }
        public string DisplayName { get; set; }

        //EmailAccountSettings
        public bool IsDefault { get; set; }
        public string Email { get; set; }
        public string SenderName { get; set; }
        public EmailNotification EmailNotification { get; set; }
        public EmailSecurity EmailSecurity { get; set; }
        public SyncLookBack SyncLookBack { get; set; }
        public SyncInterval SyncInterval { get; set; }
        public string ProtocolVersion { get; set; }
        public bool AcceptAllCertificates { get; set; }
        public string ServerPathPrefix { get; set; }
        public long EmailSize { get; set; }
        public bool AllowHTML { get; set; }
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
        public bool SyncRoaming { get; set; }
        public bool UseSyncSchedule { get; set; }
        public SyncLookBack CalendarSyncThePast { get; set; }
        public bool CalendarSyncEnabled { get; set; }
        public bool CacAuthentication { get; set; }
        public bool AllowForwarding { get; set; }
        public int MaximumAttachmentSize { get; set; }
        public bool EnableTasks { get; set; }

        /// <summary>
        /// Joins Server and User as "Server : User", so Server "srv" with User "u" yields "srv :
        /// u". It also identifies the account in the missing-field error.
        /// </summary>
        public override string UniqueCharacteristic
        {
            get { return Server + " : " + User; }
        }

        /// <summary>
        /// A user certificate obtained through CertificateRequestTemplate is not recognised here;
        /// only CertificateTemplate retrieval with this id counts.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                   CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId);
        }

        /// <summary>
        /// True when the base uses the file, or when the user certificate came from FileRepository
        /// with the same id.
        /// </summary>
        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId)
                || IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                   CertificateRetrievalMethod.FileRepository, certificateFileId);
        }

        /// <summary>
        /// The base is cleaned first. The user certificate is then dropped only if both its method
        /// and id match the template.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            base.RemoveCertificateTemplateDependency(certificateTemplateId);
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId, 
                CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId))
            {
                // Both values are reset so the method and id stay consistent with each other.
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        /// <summary>
        /// Same pattern as the template removal, keyed on FileRepository retrieval.
        /// </summary>
        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            base.RemoveCertificateFileDependency(certificateFileId);
            if (IsCertificateInfoEqual(UserCertificateRetrievalMethod, UserCertificateId,
                CertificateRetrievalMethod.FileRepository, certificateFileId))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // Read twice, by the base call and by Any, so the sequence is copied to an array
            // first.
            var retrievalMethodArray = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(retrievalMethodArray);

            // An unset retrieval method is a null nullable and matches nothing. For example, with
            // the list {CertificateTemplate} and a FileRepository user certificate, the reference
            // is kept.
            if (retrievalMethodArray.Any(m => m == UserCertificateRetrievalMethod))
            {
                UserCertificateRetrievalMethod = null;
                UserCertificateId = null;
            }
        }

        /// <summary>
        /// This is lazy: Password is replaced only while the caller enumerates the result.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            // Null when no previous account exists or it is not a SamsungEasAccount.
            var previousEasAccount = previousAccount as SamsungEasAccount;
            // With a previous account, its Password is copied in. Without one, an error naming the
            // field and UniqueCharacteristic is yielded and Password is left as it is.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousEasAccount == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UniqueCharacteristic);
                    yield break;
                }
                Password = previousEasAccount.Password;
            }
        }
    }
}
