using System;
using System.Globalization;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represents a boolean value.
    /// </summary>
    public class DeviceFilterBooleanValue : DeviceFilterValue
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="DeviceFilterBooleanValue"/> is value.
        /// </summary>
        /// <value><c>true</c> if value; otherwise, <c>false</c>.</value>
        public bool Value { get; set; }

        /// <summary>
        /// Only 1 maps to true; 0, 2 or -1 all map to false. Text such as "true" fails the Int64
        /// conversion.
        /// </summary>
        public static DeviceFilterBooleanValue Parse(string data)
        {
            return new DeviceFilterBooleanValue
                       {
                           Value = Convert.ToInt64(data, CultureInfo.InvariantCulture) == 1
                       };
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Written as 1 or 0 so Parse can read it back.
            return Value ? "1" : "0";
        }

        public override object GetFilterValue()
        {
            // Boxed int, not bool, so the filter gets 1 or 0.
            return Value ? 1 : 0;
        }
    }
}
