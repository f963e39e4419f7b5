/*
 * Extension methods that classify DevicePlatform values. Family lookups go through
 * DeviceFamilyHelper's precomputed map. The Rem checks compare numeric enum values, so they rely
 * on the order of the DevicePlatform members, and GetRemStackLayer combines them into a layer.
 */
using System;
using System.Globalization;
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Entities
{
    public static class DevicePlatformExtensions
    {
        public static DeviceFamily GetDeviceFamily(this DevicePlatform value)
        {
            return DeviceFamilyHelper.GetDeviceFamily(value);
        }
        
        public static bool IsRemDeviceManager(this DevicePlatform value)
        {
            // An inclusive numeric comparison, so any member whose value falls between RemStaging
            // and RemDesktop counts.
            return (value >= DevicePlatform.RemStaging) && (value <= DevicePlatform.RemDesktop);
        }

        public static bool IsRemWindowsDeviceManager(this DevicePlatform value)
        {
            // Shares the same lower bound but stops at RemCe.
            return (value >= DevicePlatform.RemStaging) && (value <= DevicePlatform.RemCe);
        }

        public static bool IsRemHub(this DevicePlatform value)
        {
            return (value == DevicePlatform.RemHub);
        }

        public static bool IsRemDevice(this DevicePlatform value)
        {
            switch (value)
            {
                case DevicePlatform.RemScanner:
                case DevicePlatform.RemBiopticScanner:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The order of checks matters. Hub and device are tested before the manager range, so a
        /// hub or device value that also lies within RemStaging..RemDesktop still maps to Hub or
        /// Device. Any value that matches none of the checks throws NotSupportedException.
        /// </summary>
        public static RemStackLayer GetRemStackLayer(this DevicePlatform value)
        {
            if (value.IsRemHub())
            {
                return RemStackLayer.Hub;
            }

            if (value.IsRemDevice())
            {
                return RemStackLayer.Device;
            }
            
            if (value.IsRemDeviceManager())
            {
                return RemStackLayer.Rpa;
            }

            throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "The platform '{0}' does not correspond to any {1}.", value, typeof(RemStackLayer).Name));
        }

        /// <summary>
        /// Accepts any value Convert.ToInt32 handles, such as a boxed long or a numeric string, and
        /// parses it with InvariantCulture. Out-of-range numbers throw OverflowException. The cast
        /// does not check that the result is a declared member.
        /// </summary>
        public static DevicePlatform Convert(object value)
        {
            var intValue = System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return (DevicePlatform)intValue;
        }
    }
}
