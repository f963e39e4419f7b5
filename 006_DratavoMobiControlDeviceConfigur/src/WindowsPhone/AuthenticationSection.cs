/*
 * Holds the passcode policy settings for a Windows Phone section. Of these, only
 * MaximumPasscodeAgeInDays is checked by Validate, so the other nullable limits and the flags are
 * accepted as set.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    ///     Provides Authentication configuration section for Windows Phone 8.1.
    /// </summary>
    public class AuthenticationSection : DeviceConfigurationSection
    {
        #region Public Properties

        public bool EnforceUserPasswordPolicy { get; set; }

        public bool AllowSimplePasscode { get; set; }

        public bool RequireAlphanumericValue { get; set; }

        public int? MinimumPasscodeLength { get; set; }

        public int? MinimumComplexCharacters { get; set; }

        /// <summary>
        /// Null means no limit and passes validation. Otherwise the value must be between 1 and 730
        /// inclusive, so 0 or 731 is reported.
        /// </summary>
        public int? MaximumPasscodeAgeInDays { get; set; }

        public int? IdleTimeoutInMinutes { get; set; }

        public int? PasscodeHistory { get; set; }

        public int? MaximumFailedAttempts { get; set; }

        #endregion

        #region Public Methods

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        /// <returns>Validation exceptions</returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // The iterator yields at most one exception, and enumerating the result again runs the
            // check again.
            if (this.MaximumPasscodeAgeInDays != null &&
                (this.MaximumPasscodeAgeInDays.Value < 1 || this.MaximumPasscodeAgeInDays.Value > 730))
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(
                    "MaximumPasscodeAgeInDays", this.MaximumPasscodeAgeInDays.Value, 1, 730);
        }

        #endregion
    }
}
