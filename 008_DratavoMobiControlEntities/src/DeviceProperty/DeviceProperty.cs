/*
 * Describes one device property by id, names, UI group, source table, field list and data type,
 * linking DevicePropertyGroup, DevicePropertyTable and DevicePropertyField.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceFilter;

namespace Dratavo.MobiControl.Entities.DeviceProperty
{
    /// <summary>
    /// Used for returning a list of available filters
    /// </summary>
    public class DeviceProperty
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public DevicePropertyGroup Group { get; set; }

        public DevicePropertyTable Table { get; set; }

        /// <summary>
        /// Nothing here gives this a default, so it may be null.
        /// </summary>
        public IEnumerable<DevicePropertyField> Fields { get; set; }

        public DevicePropertyType DataType { get; set; }
    }
}
