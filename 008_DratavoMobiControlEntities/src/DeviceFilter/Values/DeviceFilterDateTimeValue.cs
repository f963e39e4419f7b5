using System;
using System.Globalization;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represents a UTC date and time value.
    /// </summary>
    public class DeviceFilterDateTimeValue : DeviceFilterValue
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public DateTime Value { get; set; }

        /// <summary>
        /// Parses the specified ticks string into DeviceFilterDateTimeValue.
        /// </summary>
        public static DeviceFilterDateTimeValue Parse(string data)
        {
            // Data must be a tick count; the result is always marked UTC whatever the source kind.
            return new DeviceFilterDateTimeValue
                       {
                           Value = new DateTime(Convert.ToInt64(data, CultureInfo.InvariantCulture), DateTimeKind.Utc)
                       };
        }

        /// <summary>
        /// Returns the ticks of the value as a string.
        /// </summary>
        public override string ToString()
        {
            // Writes ticks so Parse can read the string back.
            return Value.Ticks.ToString(CultureInfo.InvariantCulture);
        }

        public override object GetFilterValue()
        {
            return Value;
        }
    }
}
