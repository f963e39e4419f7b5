/*
 * Holds an Exchange ActiveSync email account's server, credentials and sync settings, and restores
 * the password from the previously saved account when SecureMacroHelper rejects the incoming
 * Password value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// Schema class for the Windows Phone/iOS EAS Email Account
    /// </summary>
    public class WindowsEasAccount : EmailAccount
    {
        public string Domain { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
        [Secure]
        public string Password { get; set; }
        public string Email { get; set; }
        public SyncLookBack SyncLookBack { get; set; }
        public SyncInterval SyncInterval { get; set; }
        public bool UseSSL { get; set; }

        /// <summary>
        /// Combination of server and user
        /// Used to find duplicate email profiles
        /// </summary>
        public override string UniqueCharacteristic => Server + " : " + User;
        /// <summary>
        /// This is an iterator, so nothing runs, Password included, until the caller enumerates the
        /// result.
        /// </summary>
        internal override IEnumerable<BusinessLogicException> RecoverSensitiveData(EmailAccount previousAccount)
        {
            // The result is null when the previous account is null or of another EmailAccount
            // type.
            var winAcc = previousAccount as WindowsEasAccount;
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (winAcc == null)
                {
                    // The error names the account by UniqueCharacteristic; Server "srv" and User
                    // "u1" give "srv : u1".
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(nameof(Password), UniqueCharacteristic);
                    // Stops here so Password is never read from a null previous account.
                    yield break;
                }

                Password = winAcc.Password;
            }
        }
    }
}
