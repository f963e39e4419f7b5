using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter.Values;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Used to represent a filter where value is equal to any of the provided values.
    /// </summary>
    public class DeviceFilterInEntry : DeviceFilterEntry
    {
        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        /// <value>The values.</value>
        public IEnumerable<DeviceFilterValue> Values { get; set; }
    }
}
