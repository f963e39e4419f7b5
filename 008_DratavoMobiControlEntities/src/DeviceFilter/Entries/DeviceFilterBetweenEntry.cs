using Dratavo.MobiControl.Entities.DeviceFilter.Values;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Used to represent a filter where value is between the lowest and highest value.
    /// </summary>
    public class DeviceFilterBetweenEntry : DeviceFilterEntry
    {
        /// <summary>
        /// Gets or sets the lower value.
        /// </summary>
        public DeviceFilterValue LowerValue { get; set; }

        /// <summary>
        /// Gets or sets the upper value.
        /// </summary>
        public DeviceFilterValue UpperValue { get; set; }
    }
}
