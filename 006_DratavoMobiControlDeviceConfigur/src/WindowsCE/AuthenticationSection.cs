using System;
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceEvents;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents authentication section configuration of Windows CE.
    /// </summary>
    public class AuthenticationSection : DeviceConfigurationSection, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Device User Password.
        /// </summary>
        [Secure]
        public string UserPassword { get; set; }

        /// <summary>
        /// Device Administrator Password.
        /// </summary>
        [Secure]
        public string AdminPassword { get; set; }

        /// <summary>
        /// True if the user authenticates through ActiveDirectory.  User is required to enter a valid ActiveDirectory
        /// login credential.  Otherwise, MobiControl uses the User and Administrator passwords for authentication.
        /// </summary>
        public bool UseActiveDirectory { get; set; }

        /// <summary>
        /// True if the ActiveDirectory support is enabled for non-managed users.
        /// </summary>
        public bool AllowMultipleADUsers { get; set; }

        /// <summary>
        /// Represents strong password policies.
        /// </summary>
        public PasswordPolicy PasswordPolicy { get; set; }

        /// <summary>
        /// True if the device users are to be authenticated against the local users in the device via LogonUser API.  
        /// </summary>
        public bool IntegrateWMAuthentication { get; set; }

        /// <summary>
        /// True if the MobiControl Lock Screen is to be shown instead of the default one.
        /// </summary>
        public bool ShowLockScreen { get; set; }

        /// <summary>
        /// Specifies number of days before password expires.
        /// </summary>
        public int ExpireWarning { get; set; }

        /// <summary>
        /// Specifies number of days before password enforce changes.
        /// </summary>
        public int ForceExpire { get; set; }

        /// <summary>
        /// Specifies AD Domain for the user to login.
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// AD or LDAP connection Id in MobiControl Server
        /// </summary>
        public int LdapConnectionId { get; set; }

        /// <summary>
        /// Gets or sets the device idle timeout value to protect the device.
        /// Default value is <see cref="TimeSpan.Zero"/>, which means the Autolock settings are turned off and the 
        /// device will not automatically Lock itself. 
        /// Valid values are 
        /// <see cref="TimeSpan.Zero"/>
        /// 1-60 minutes
        /// <see cref="TimeSpan.MaxValue"/> 
        /// </summary>
        public TimeSpan IdleTimeout { get; set; }

        /// <summary>
        /// Gets or sets the Administrator Password Failure Actions.
        /// </summary>
        public IEnumerable<DeviceEventAction> AdminEventActions { get; set; }

        /// <summary>
        /// Gets or sets the User Password Failure Actions.
        /// </summary>
        public IEnumerable<DeviceEventAction> UserEventActions { get; set; }

        /// <summary>
        /// Gets or sets label of text which displayed as the lock screen: Welcome text.
        /// </summary>
        public string LogOnBanner { get; set; }

        /// <summary>
        /// Gets or sets label of text which displayed as the lock screen: Caption text.
        /// </summary>
        public string NotificationBanner { get; set; }

        /// <summary>
        /// Gets or sets the device user authentication mode.
        /// </summary>
        public UserAuthenticationMode UserAuthenticationMode { get; set; }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsCE; }
        }

        /// <inheritdoc />
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Recovery is needed only when at least one password still holds a secure macro
            // placeholder instead of a real value.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(AdminPassword) ||
                !SecureMacroHelper.ValidateFieldIsNotExistingMacro(UserPassword))
            {
                // Masked values are restored from the most recent saved configuration of this same
                // section type.
                var previousConfiguration = this.GetPreviousConfiguration<AuthenticationSection>(configurationSections);
                if (previousConfiguration != null)
                {
                    // Both fields are passed through restore, so a password the caller actually
                    // supplied is kept and only a masked one is replaced.
                    AdminPassword = SecureMacroHelper.SecureMacroRestore(AdminPassword, previousConfiguration.AdminPassword);
                    UserPassword = SecureMacroHelper.SecureMacroRestore(UserPassword, previousConfiguration.UserPassword);
                }
                else
                {
                    // With no earlier configuration there is nothing to restore from, so each
                    // masked password is reported as its own error. The method is an iterator, so
                    // none of this runs until the caller enumerates the result.
                    if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(AdminPassword))
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("AdminPassword", "Authentication");

                    // Checked separately from the admin password, so when both are masked two
                    // errors are produced.
                    if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(UserPassword))
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("UserPassword", "Authentication");
                }
            }
        }
    }
}
