/*
 * Samsung version of the Android authentication settings, adding a secure user password and
 * several password policy values under short key names. Validate first passes on every base error
 * and then range-checks MaximumPasswordAge. RecoverSensitiveData replaces the base logic: it
 * handles AdminPassword the same way and UserPassword alongside it.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.DeviceConfiguration.Converter;
    using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Utility;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities;

    public class AuthenticationSection : Android.AuthenticationSection
    {
        public AuthenticationSection()
        {
        }

        /// <summary>
        /// Only the Android fields can come from the source; UserPassword and the policy values
        /// start at their defaults.
        /// </summary>
        public AuthenticationSection(Common.AuthenticationSection common)
            : base(common)
        {
        }

        [KeyStringConst]
        [Secure]
        public string UserPassword { get; set; }

        [KeyStringConst("UPBR")]
        public int UniquePasswordsBeforeReuse { get; set; }

        [KeyStringConst("MPA")]
        public int? MaximumPasswordAge { get; set; }

        [KeyStringConst("MNAN")]
        public int MinimumNonAlphanumericNumber { get; set; }

        [KeyStringConst("CacAuth")]
        public bool CacAuthentication { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            foreach (var baseResult in base.Validate())
            {
                yield return baseResult;
            }

            // The age is checked only when the policy is enforced and a value is set. With
            // enforcement on, 400 or 0 yields an out-of-range error for 1 to 365, while null, or
            // enforcement off, yields nothing.
            if (this.EnforceUserPasswordPolicy && this.MaximumPasswordAge != null && (this.MaximumPasswordAge < 1 || this.MaximumPasswordAge > 365))
            {
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(nameof(this.MaximumPasswordAge), this.MaximumPasswordAge, 1, 365);
            }
        }

        /// <summary>
        /// The base method is not called, so any change to the Android recovery steps must be
        /// repeated here.
        /// </summary>
        public override IEnumerable<Exceptions.BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            var previousConfiguration = this.GetPreviousConfiguration<AuthenticationSection>(configurationSections);

            if (previousConfiguration == null)
            {
                // With no previous section, each password is checked on its own, so up to two
                // errors can be yielded.
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(this.AdminPassword))
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                        nameof(this.AdminPassword),
                        "Authentication");
                }
             
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(this.UserPassword))
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                     nameof(this.UserPassword),
                     "Authentication");
                    yield break;
                }
            }
            else
            {
                // Both passwords are merged with the previous section's values. As in the base,
                // these assignments happen only when the result is enumerated.
                this.AdminPassword = SecureMacroHelper.SecureMacroRestore(this.AdminPassword, previousConfiguration.AdminPassword);
                this.UserPassword = SecureMacroHelper.SecureMacroRestore(this.UserPassword, previousConfiguration.UserPassword);
            }
        }
    }
}
