using Dratavo.MobiControl.Entities.DeviceFilter.Values;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Used to represent simple filter on a single condition.
    /// For example, value = 5.
    /// </summary>
    public class DeviceFilterSimpleEntry : DeviceFilterEntry
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public DeviceFilterValue Value { get; set; }
    }
}
