using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represents a numeric value with an optional factor.
    /// </summary>
    public class DeviceFilterNumberValue : DeviceFilterValue
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Gets or sets the factor.
        /// </summary>
        public double? Factor { get; set; }

        /// <summary>
        /// Parses the specified string into DeviceFilterNumberValue.
        /// </summary>
        public static DeviceFilterNumberValue Parse(string data)
        {
            var match = new Regex(@"(?<value>-?\d+(\.\d+)?(E[-+]?\d+)?)(\((?<factor>-?\d+(\.\d+)?)\))?").Match(data);

            var value = new DeviceFilterNumberValue
            {
                Value = Convert.ToDouble(match.Groups["value"].Value, CultureInfo.InvariantCulture)
            };

            var factor = match.Groups["factor"];
            // Factor stays null when no parenthesised part matched.
            if (factor.Success)
            {
                value.Factor = Convert.ToDouble(factor.Value, CultureInfo.InvariantCulture);
            }

            return value;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Inverse of Parse: Value 2.5 with Factor 1024 gives "2.5(1024)".
            return Value.ToString(CultureInfo.InvariantCulture) + (Factor.HasValue ? string.Format(CultureInfo.InvariantCulture, "({0})", Factor.Value) : string.Empty);
        }

        public override object GetFilterValue()
        {
            // Only Value is returned; Factor is not applied here.
            return Value;
        }
    }
}
