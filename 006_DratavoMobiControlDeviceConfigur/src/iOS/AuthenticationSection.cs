using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
	/// <summary>
	/// iOS passcode policy. Only the maximum age is checked; the other limits pass through as they
	/// are.
	/// </summary>
	public class AuthenticationSection : DeviceConfigurationSection
	{
		public AuthenticationSection()
		{
			// Simple passcodes are allowed by default, while the other flags start false.
			AllowSimplePasscode = true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [require passcode].
		/// </summary>
		public bool RequirePasscode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [allow simple passcode].
		/// </summary>
		public bool AllowSimplePasscode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [require alphanumeric value].
		/// </summary>
		public bool RequireAlphanumericValue { get; set; }

		/// <summary>
		/// Gets or sets the minimum password length.
		/// </summary>
		/// <value>The minimum password length.</value>
		public int? MinimumPasscodeLength { get; set; }

		/// <summary>
		/// Gets or sets the minimum complex characters.
		/// </summary>
		/// <value>The minimum complex characters.</value>
		public int? MinimumComplexCharacters { get; set; }

		/// <summary>
		/// Gets or sets the maximum password age in days.
		/// </summary>
		/// <value>The maximum password age in days.</value>
		public int? MaximumPasscodeAgeInDays { get; set; }

		/// <summary>
		/// Gets or sets the idle timeout in minutes.
		/// </summary>
		/// <value>The idle timeout in minutes.</value>
		public int? IdleTimeoutInMinutes { get; set; }

		/// <summary>
		/// Gets or sets the password history value.
		/// </summary>
		/// <value>The password history value.</value>
		public int? PasscodeHistory { get; set; }

		/// <summary>
		/// Gets or sets the unlock grace period in minutes.
		/// </summary>
		/// <value>The unlock grace period in minutes.</value>
		public int? UnlockGracePeriodInMinutes { get; set; }

		/// <summary>
		/// Gets or sets the maximum number of failed password attempts.
		/// </summary>
		/// <value>The maximum number of failed password attempts.</value>
		public int? MaximumFailedAttempts { get; set; }

		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.iOS; }
		}

		public override bool IsNativeMdmPayload => true;

		/// <summary>
		/// A null age means there is no limit and passes.
		/// </summary>
		public override IEnumerable<BusinessLogicException> Validate()
		{
			// The allowed range is 1 to 730 days inclusive, so 0 or 731 is rejected with the value
			// and bounds in the error.
			if (MaximumPasscodeAgeInDays.HasValue && (MaximumPasscodeAgeInDays.Value < 1 || MaximumPasscodeAgeInDays.Value > 730))
			{
				yield return DeviceConfigurationValidationException.ParameterValueOutOfRange(nameof(MaximumPasscodeAgeInDays),
					MaximumPasscodeAgeInDays.Value, 1, 730);
			}
		}
	}
}
