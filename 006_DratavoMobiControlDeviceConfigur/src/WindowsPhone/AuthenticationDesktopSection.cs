/*
 * Holds the passcode policy settings for a Windows Phone desktop section and checks their numeric
 * limits. Validate is an iterator, so the checks run only as the caller enumerates the result.
 * Each value that is out of range yields its own exception, and checking does not stop at the
 * first one.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    ///     Provides Authentication configuration section for Windows Phone Desktop.
    /// </summary>
    public class AuthenticationDesktopSection : DeviceConfigurationSection
    {
        #region Public Properties

        public bool DevicePasswordEnabled { get; set; }

        public bool AllowSimplePasscode { get; set; }

        public bool RequireAlphanumericValue { get; set; }

        /// <summary>
        /// Null skips the check. Zero is also accepted, but any other value must lie between 4 and
        /// 16, so 3 or 17 is reported while 0 passes.
        /// </summary>
        public int? MaximumFailedAttempts { get; set; }

        public int? MinimumPasscodeLength { get; set; }

        public int? MinimumComplexCharacters { get; set; }

        public int? IdleTimeoutInMinutes { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The boolean properties are never checked, and a null nullable value counts as unset and
        /// is not validated. For example, MinimumComplexCharacters 4 with IdleTimeoutInMinutes 1000
        /// yields two exceptions, in the order the checks appear.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (this.MaximumFailedAttempts != null && this.MaximumFailedAttempts.Value != 0 &&
                (this.MaximumFailedAttempts.Value < 4 || this.MaximumFailedAttempts.Value > 16))
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(
                    "MaximumFailedAttempts", this.MaximumFailedAttempts.Value, 4, 16);

            if (this.MinimumComplexCharacters != null &&
                (this.MinimumComplexCharacters.Value < 1 || this.MinimumComplexCharacters.Value > 3))
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(
                    "MinimumComplexCharacters", this.MinimumComplexCharacters.Value, 1, 3);

            if (this.MinimumPasscodeLength != null &&
                (this.MinimumPasscodeLength.Value < 4 || this.MinimumPasscodeLength.Value > 16))
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(
                    "MinimumPasscodeLength", this.MinimumPasscodeLength.Value, 4, 16);

            // Zero lies inside the allowed 0 to 999 range here, unlike MinimumComplexCharacters,
            // whose range starts at 1.
            if (this.IdleTimeoutInMinutes != null &&
                (this.IdleTimeoutInMinutes.Value < 0 || this.IdleTimeoutInMinutes.Value > 999))
                yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(
                    "IdleTimeoutInMinutes", this.IdleTimeoutInMinutes.Value, 0, 999);
        }

        #endregion
    }
}
