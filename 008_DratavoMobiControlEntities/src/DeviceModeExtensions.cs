using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities
{
	/// <summary>
	/// Provides extension methods for the DeviceMode enum.
	/// </summary>
	public static class DeviceModeExtensions
	{
		/// <summary>
		/// Determines if the current device mode is wiped or deleted.
		/// </summary>
		/// <param name="value">The current device mode.</param>
		/// <returns>True if the device mode is wiped or deleted; otherwise false.</returns>
		public static bool IsDeleted(this DeviceMode value)
		{
            // Wiped and Deleted both count as deleted.
            return value == DeviceMode.Wiped || value == DeviceMode.Deleted;
		}

		/// <summary>
		/// Determines if the current device mode is enrolled.
		/// </summary>
		/// <param name="value">The current device mode.</param>
		/// <returns>True if the device mode is enrolled; otherwise false.</returns>
		public static bool IsEnrolled(this DeviceMode value)
		{
			// Disabled devices still count as enrolled.
			return value == DeviceMode.Enrolled || value == DeviceMode.Disabled;
		}

		/// <summary>
		/// Determines if the current device mode is compliant.
		/// </summary>
		/// <param name="value">The current device mode.</param>
		/// <returns>True if the device mode is compliant; otherwise false.</returns>
		public static bool IsDeviceModeCompliant(this DeviceMode value)
		{
			// Compliance means enrolled and not Disabled, which leaves only Enrolled.
			return !value.IsDeleted() && value.IsEnrolled() && value != DeviceMode.Disabled;
		}
	}
}
