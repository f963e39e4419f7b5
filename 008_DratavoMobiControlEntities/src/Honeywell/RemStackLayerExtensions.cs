/*
 * Converts RemStackLayer values to DevicePlatform values.
 */
using System;
using System.Globalization;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    public static class RemStackLayerExtensions
    {
        /// <summary>
        /// Hub, Device and RemBiopticScanner each map to one platform. Server and Rpa throw
        /// NotSupportedException, and any other value, including an undefined number cast to the
        /// enum, throws NotImplementedException; both messages name the value through
        /// GetQualifiedName.
        /// </summary>
        public static DevicePlatform GetDevicePlatform(this RemStackLayer value)
        {
            switch (value)
            {
                case RemStackLayer.Hub:
                    return DevicePlatform.RemHub;

                case RemStackLayer.Device:
                    return DevicePlatform.RemScanner;

                case RemStackLayer.RemBiopticScanner:
                    return DevicePlatform.RemBiopticScanner;

                case RemStackLayer.Server:
                case RemStackLayer.Rpa:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                        "The value {0} cannot be converted to {1}.", value.GetQualifiedName(), typeof(DevicePlatform).Name));

                default:
                    throw new NotImplementedException(string.Format(CultureInfo.InvariantCulture,
                        "Conversion to {0} for the value {1} is not implemented.", typeof(DevicePlatform).Name, value.GetQualifiedName()));
            }
        }
    }
}
