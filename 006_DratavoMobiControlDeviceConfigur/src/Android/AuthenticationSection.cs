/*
 * Android authentication settings: an administrator password marked secure, and a flag for
 * agent-side password policy checks. Validate reports a missing password. RecoverSensitiveData
 * either checks the incoming password with SecureMacroHelper when no earlier section is found, or
 * merges it with the earlier section's password. Both methods are iterators, so nothing in them
 * runs until a caller enumerates the result.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.DeviceConfiguration.Converter;
    using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Utility;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities;

    public class AuthenticationSection : Common.AuthenticationSection, IConfigurationWithSensitiveData
    {
        public AuthenticationSection()
        {
        }

        public AuthenticationSection(Common.AuthenticationSection copy)
            : base(copy)
        {
            // The Android fields are copied only when the source is this type or a subclass, such
            // as the Samsung section. Any other Common.AuthenticationSection keeps only what the
            // base constructor copied.
            var authenticationSection = copy as AuthenticationSection;
            if (authenticationSection != null)
            {
                this.AdminPassword = authenticationSection.AdminPassword;
                this.EnforceUserPasswordPolicy = authenticationSection.EnforceUserPasswordPolicy;
            }
        }

        /// <summary>
        /// Specifies the password that provides administrator-level access to system settings.
        /// </summary>
        [KeyStringConst("adminpassword")]
        [Secure]
        public string AdminPassword { get; set; }

        /// <summary>
        /// Indicates whether to enforce agent-side password policy validation for Device Admin functionality.
        /// </summary>
        [KeyStringConst]
        public bool EnforceUserPasswordPolicy { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Android; }
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Null and empty both count as missing, so at most one error is yielded.
            if (string.IsNullOrEmpty(this.AdminPassword))
            {
                yield return BusinessLogicException.MissingMandatoryParameter(nameof(this.AdminPassword));
            }
        }

        public virtual IEnumerable<Exceptions.BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // When a previous section exists, the assignment below replaces AdminPassword as a
            // side effect. That happens only once the returned sequence is enumerated.
            var previousAuthSection = this.GetPreviousConfiguration<AuthenticationSection>(configurationSections);
            if (previousAuthSection == null)
            {
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(this.AdminPassword))
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                        nameof(this.AdminPassword),
                        "Authentication");
                }
            }
            else
            {
                this.AdminPassword = SecureMacroHelper.SecureMacroRestore(
                    this.AdminPassword, 
                    previousAuthSection.AdminPassword);
            }
        }
    }
}
