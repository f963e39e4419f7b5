/*
 * Describes one LDAP account with its connection settings and search list, and can restore its own
 * password from a matching earlier account.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class LDAPAccount
    {
        public string Description { get; set; }

        public string UserName { get; set; }

        [Secure]
        public string Password { get; set; }

        public string HostName { get; set; }

        public bool UseSSL { get; set; }

        public IEnumerable<LDAPSearch> SearchSettings { get; set; }

        /// <summary>
        /// An iterator: nothing runs until it is enumerated. When the helper check on Password
        /// fails, the password is copied from previousAccount. With no previous account, one error
        /// naming Password and HostName is yielded and the password is left unchanged.
        /// </summary>
        internal IEnumerable<BusinessLogicException> RecoverSensitiveData(LDAPAccount previousAccount)
        {
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
            {
                if (previousAccount == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password", HostName);
                    yield break;
                }

                Password = previousAccount.Password;
            }
        }
    }
}
