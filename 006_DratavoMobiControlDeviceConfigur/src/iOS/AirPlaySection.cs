using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
	/// <summary>
	/// Details about the Air Play destination
	/// </summary>
	public class AirPlayDevices
	{
		/// <summary>
		/// The device name that appears in the user interface along with its icon
		/// </summary>
		/// <value>The device name.</value>
		public string DeviceName { get; set; }

		/// <summary>
		/// The password. This must match the device Air Play password.
		/// </summary>
		/// <value>The password.</value>
		[Secure]
		public string Password { get; set; }

		/// <summary>
		/// This restores one destination's password from the same-named destination of the last
		/// version. The password is mandatory, so a missing match is an error.
		/// </summary>
		internal IEnumerable<BusinessLogicException> RecoverSensitiveData(AirPlayDevices previousAccount)
		{
			if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(Password))
			{
				if (previousAccount == null)
				{
					yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
						nameof(Password), DeviceName);
					// This stops after the error so that the password is not read from a null
					// account.
					yield break;
				}
				Password = previousAccount.Password;
			}
		}
	}

	/// <summary>
	/// Defines a configuration section for Air Play
	/// </summary>
	public class AirPlaySection : DeviceConfigurationSection, IConfigurationWithSensitiveData
	{
		/// <summary>
		/// The list of Air play destinations
		/// </summary>
		public IEnumerable<AirPlayDevices> Devices { get; set; }

		/// <summary>
		/// The list of devices mac address on which the payload will be pushed.
		/// </summary>
		public IEnumerable<string> DeviceMacAddress { get; set; }

		public override DeviceFamily DeviceFamily
		{
			get { return DeviceFamily.iOS; }
		}

		public override bool IsNativeMdmPayload => true;

		/// <inheritdoc />
		public IEnumerable<BusinessLogicException> RecoverSensitiveData(
			IEnumerable<DeviceConfigurationSection> configurationSections)
		{
			if (Devices != null)
			{
				// The dictionary is lazy, so it is only built when Devices is non-null and has at
				// least one entry.
				var printersGroupedByName = new Lazy<Dictionary<string, AirPlayDevices>>(() => configurationSections
					?.OfType<AirPlaySection>()
					.Where(s => s.Devices != null)
					.SelectMany(s => s.Devices)
					.Where(a => a.DeviceName != null)
					.GroupBy(a => a.DeviceName, StringComparer.OrdinalIgnoreCase)
					.ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase) ?? new Dictionary<string, AirPlayDevices>());

				foreach (var airPlayDevice in Devices)
				{
					AirPlayDevices printerFromDatabase = null;
					// When there is no match, printerFromDatabase stays null, and the device then
					// reports the missing-password error.
					if (airPlayDevice.DeviceName != null)
					{
						printersGroupedByName.Value.TryGetValue(airPlayDevice.DeviceName, out printerFromDatabase);
					}
					// Errors from every device are collected, so one failure does not stop the
					// others.
					foreach (var error in airPlayDevice.RecoverSensitiveData(printerFromDatabase))
					{
						yield return error;
					}
				}
			}
		}
	}
}
