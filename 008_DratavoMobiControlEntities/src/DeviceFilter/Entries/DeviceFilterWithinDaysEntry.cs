using System;
using Dratavo.MobiControl.Entities.DeviceFilter.Values;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Used to represent a filter where a date lies within a number of days from a starting point.
    /// </summary>
    public class DeviceFilterWithinDaysEntry : DeviceFilterEntry
    {
        /// <summary>
        /// Gets or sets the start value.
        /// </summary>
        public DateTime? StartValue { get; set; }

        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        public DeviceFilterNumberValue Offset { get; set; }

        /// <summary>
        /// Gets or sets whether the range is counted from midnight.
        /// </summary>
        public bool FromMidnight { get; set; }

        /// <summary>
        /// Gets or sets whether UTC time is used.
        /// </summary>
        public bool UseUtc { get; set; }
    }
}
