/*
 * Models an IMAP email account with incoming and outgoing server settings, various flags, and
 * three passwords marked [Secure]. RecoverSensitiveData is an iterator. For each secure password
 * the helper rejects, it copies the value from a previous IMAP account, or yields a validation
 * error naming the field and UniqueCharacteristic if there is none. Nothing in it runs until the
 * result is enumerated, so callers must walk the whole sequence for the copies to take effect.
 */
using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class EmailImapAccount : EmailAccount
    {
        public string Description { get; set; }
        public string Address { get; set; }
        public string Domain { get; set; }
        public string User { get; set; }

        [Secure]
        public string Password { get; set; }

        public EmailAuthenticationType IncomingAuthenticationType { get; set; }
        public string IncomingHostName { get; set; }
        public string IncomingIMAPPrefix { get; set; }
        public int IncomingPort { get; set; }
        public bool IncomingUseSSL { get; set; }
        public string IncomingUserName { get; set; }

        [Secure]
        public string IncomingPassword { get; set; }

        public EmailAuthenticationType OutgoingAuthenticationType { get; set; }
        public string OutgoingHostName { get; set; }
        public int OutgoingPort { get; set; }
        public bool OutgoingUseSSL { get; set; }
        public string OutgoingUserName { get; set; }

        [Secure]
        public string OutgoingPassword { get; set; }

        public bool SamePassword { get; set; }
        public bool IsDefault { get; set; }
        public SyncInterval SyncInterval { get; set; }
        public EmailNotification EmailNotification { get; set; }
        public bool IncomingAcceptAllCertificate { get; set; }
        public bool OutgoingAcceptAllCertificate { get; set; }
        public bool UseAlternativeSmtp { get; set; }
        public string AlternativeUserName { get; set; }
        public string AlternativePassword { get; set; }
        public string AlternativeDomain { get; set; }
        public SyncLookBack SyncLookBack { get; set; }
        public string ReplyEmailAddress { get; set; }
        public string SendDisplayName { get; set; }
        public bool CacAuthentication { get; set; }
        public bool AllowForwarding { get; set; }

        /// <summary>
        /// Joins host and user with ' : ', so host hostA and user u1 give 'hostA : u1'. A null part
        /// becomes empty text, so a null host gives ' : u1'.
        /// </summary>
        public override string UniqueCharacteristic
        {
            get { return IncomingHostName + " : " + User; }
        }

        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            // An account of another EmailAccount subtype casts to null and is treated as no
            // previous account, so rejected fields yield errors instead of copies.
            var previousEmailImapAccount = previousAccount as EmailImapAccount;

            // Each password is handled on its own. With no previous account, all three can be
            // rejected and up to three errors are yielded, in the order Password,
            // IncomingPassword, OutgoingPassword.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousEmailImapAccount != null)
                {
                    // Replaces the rejected value with the one stored on the previous account of
                    // the same type.
                    Password = previousEmailImapAccount.Password;
                }
                else
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", UniqueCharacteristic);
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(IncomingPassword))
            {
                if (previousEmailImapAccount != null)
                {
                    IncomingPassword = previousEmailImapAccount.IncomingPassword;
                }
                else
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("IncomingPassword", UniqueCharacteristic);
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(OutgoingPassword))
            {
                if (previousEmailImapAccount != null)
                {
                    OutgoingPassword = previousEmailImapAccount.OutgoingPassword;
                }
                else
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("OutgoingPassword", UniqueCharacteristic);
                }
            }
        }
    }
}
