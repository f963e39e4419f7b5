using System;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Values
{
    /// <summary>
    /// Represents a value with a textual description.
    /// </summary>
    public class DeviceFilterStringValue : DeviceFilterValue
    {
        /// <summary>
        /// Marker separating a value from its description in the parsed text.
        /// </summary>
        private const string DescriptionTitle = "Description";

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Parses the specified string into DeviceFilterStringValue.
        /// </summary>
        public static DeviceFilterStringValue Parse(string data)
        {
            var filterValue = new DeviceFilterStringValue { Value = data };
            // Empty or whitespace input is kept as Value with no Description.
            if (!string.IsNullOrWhiteSpace(data))
            {
                var index = data.IndexOf(DescriptionTitle, StringComparison.OrdinalIgnoreCase);
                // The marker must have text after it; a string ending in "Description" is kept
                // whole as Value.
                if (index >= 0 && index + DescriptionTitle.Length < data.Length)
                {
                    // Description is the text after the marker, and Value the text before it, with
                    // the marker itself dropped.
                    filterValue.Description = data.Substring(index + DescriptionTitle.Length);
                    filterValue.Value = data.Substring(0, index);
                }
            }
            return filterValue;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Description is not written out, so ToString then Parse drops it.
            return Value;
        }

        public override object GetFilterValue()
        {
            return Value;
        }

        public override object GetFilterDescription()
        {
            return Description;
        }
    }
}
