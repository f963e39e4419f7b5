/*
 * Holds one iOS contacts account's connection settings and copies its Secure-marked Password from
 * an earlier saved account when the incoming value fails the SecureMacroHelper check.
 */
using System;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class ContactsAccount
    {
        public ContactsAccount()
        {
            // New accounts default to port 8843 with SSL on; callers may set other values.
            Port = 8843;
            UseSSL = true;
        }

        public string Description { get; set; }
        public string HostName { get; set; }
        public int Port { get; set; }
        public Uri PrincipalUrl { get; set; }
        public string UserName { get; set; }
        [Secure]
        public string Password { get; set; }
        public bool UseSSL { get; set; }


        /// <summary>
        /// Because this is an iterator, nothing runs until the result is enumerated. If there is no
        /// previous account, it yields a single error naming HostName and leaves Password
        /// unchanged.
        /// </summary>
        internal IEnumerable<BusinessLogicException> RecoverSensitiveData(ContactsAccount previousAccount)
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
