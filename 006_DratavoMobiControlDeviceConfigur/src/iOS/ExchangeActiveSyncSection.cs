/*
 * Holds the iOS Exchange ActiveSync accounts for a section. Validate checks each account's
 * password with SecureMacroHelper. RecoverSensitiveData copies password data from other sections
 * of the same type, matching accounts by name. Both methods are iterators, so none of their work
 * runs until the caller enumerates the result.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

#endregion

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Configuration section holding properties for the Exchange ActiveSync Settings feature.
    /// </summary>
    public class ExchangeActiveSyncSection : DeviceConfigurationSection,
        IHaveUserSpecifiedName,
        IConfigurationWithSensitiveData
    {
        /// <summary>
        /// The list of Exchange ActiveSync accounts.
        /// </summary>
        public IEnumerable<ExchangeActiveSyncAccount> Accounts { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public string UserSpecifiedName
        {
            get
            {
                if (Accounts != null && Accounts.ToArray().FirstOrDefault() != null)
                {
                    // The first account's AccountName is the section's name, and an empty string
                    // is used when there are no accounts.
                    return Accounts.ToArray().First().AccountName;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Validates the values of this configuration object.
        /// </summary>
        /// <returns>            Returns a <see cref="T:System.Collections.Generic.IEnumerator`1" /> containing a <see cref="T:System.Collections.Generic.List`1" /> of error messages.
        /// </returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Accounts == null)
            {
                // A null Accounts yields exactly one missing-parameter error and stops there.
                yield return BusinessLogicException.MissingMandatoryParameter("Accounts");
                yield break;
            }

            foreach (var account in Accounts)
            {
                // The first password that the helper rejects yields one error and stops the
                // checks. The error is labelled with UserSpecifiedName, which is the first
                // account's name.
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(account.Password))
                {
                    yield return
                        DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("Password",
                            UserSpecifiedName);
                    yield break;
                }
            }
        }

        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Only sections of this exact type, or derived from it, are taken from the supplied
            // list. When several match, later ones overwrite the passwords restored from earlier
            // ones.
            foreach (var configurationSection in configurationSections.OfType<ExchangeActiveSyncSection>())
            {
                foreach (var account in Accounts)
                {
                    // Account names are compared with string ==, which is ordinal and
                    // case-sensitive; the first account with that name in the other section is
                    // used.
                    var passwordObject = configurationSection.Accounts.FirstOrDefault(c =>
                        c.AccountName == account.AccountName);

                    if (passwordObject != null)
                    {
                        // The result of combining this account's password with the matched
                        // account's password replaces this account's Password.
                        account.Password = SecureMacroHelper.SecureMacroRestore(account.Password,
                            passwordObject.Password);
                    }
                }
            }

            // No error is ever yielded, so the caller must still enumerate the result to make the
            // restore happen.
            yield break;
        }      
    }
}
