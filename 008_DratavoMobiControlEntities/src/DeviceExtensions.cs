namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Provides additional methods related to <see cref="Device"/>.
    /// </summary>
    public static class DeviceExtensions
    {
        /// <summary>
        /// ReadOnlyCollection keeps this shared static list from being altered by callers. A device
        /// counts as Android Work if it reports any one of these APIs.
        /// </summary>
        private static readonly ReadOnlyCollection<DeviceAPI> AndroidWorkDeviceApis = new ReadOnlyCollection<DeviceAPI>(
            new[]
            {
                DeviceAPI.AndroidWorkCompatible,
                DeviceAPI.AndroidWorkManagedProfile,
                DeviceAPI.AndroidWorkManagedDevice,
            });

        /// <summary>
        /// Determines whether the device is an Android Work device based on the list of device APIs.
        /// </summary>
        /// <param name="device">The <paramref name="device"/> instance.</param>
        /// <returns>The value indicating if the device is an Android Work device.</returns>
        /// <remarks>
        /// The <see cref="Device.SupportedApis"/> must be loaded in order for this method to have an affect, otherwise an exception will be thrown.
        /// </remarks>
        public static bool IsAndroidWorkDevice(this Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // The platform check comes first, so non-Android devices return false even when
            // SupportedApis is not loaded.
            if (DevicePlatformExtensions.GetDeviceFamily(device.Platform) != DeviceFamily.AndroidPlus)
            {
                // Only Android is supported by Android for Work.
                return false;
            }

            // Now we need to check device API.
            if (device.SupportedApis == null)
            {
                // A null SupportedApis means the list was not loaded, not that it is empty.
                // Returning false here would wrongly report an Android device as not Android Work.
                throw new InternalLogicException(string.Format(CultureInfo.InvariantCulture, "Unable to determine if the device '{0}' ({1}) is the Android Work device since the list of supported APIs is not loaded.", device.DeviceId, device.Id));
            }

            var supportedApis = device.SupportedApis.ToHashSet();
            // Overlaps is true when at least one API is shared. An empty supported list gives
            // false.
            var result = supportedApis.Overlaps(AndroidWorkDeviceApis);

            return result;
        }
    }
}
