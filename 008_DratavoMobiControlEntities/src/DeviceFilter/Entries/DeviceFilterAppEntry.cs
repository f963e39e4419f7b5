using Dratavo.MobiControl.Entities.DeviceFilter.Values;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Represents application entry for additional filters.
    /// </summary>
    public class DeviceFilterAppEntry : DeviceFilterEntry
    {
        /// <summary>
        /// A filter entry whose value holds application criteria.
        /// </summary>
        public DeviceFilterAppValue Value { get; set; }
    }
}
