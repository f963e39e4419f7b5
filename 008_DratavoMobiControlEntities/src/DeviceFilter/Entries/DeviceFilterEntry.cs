using Dratavo.MobiControl.Entities.DeviceFilter.Values;
using Dratavo.MobiControl.Entities.DeviceProperty;

namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    /// <summary>
    /// Represents a device filter entry tree node.
    /// </summary>
    public abstract class DeviceFilterEntry : DeviceFilterNode
    {
        /// <summary>
        /// Gets or sets the filter entry name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the filter entry description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the relational operation.
        /// </summary>
        public DeviceFilterOperator Operation { get; set; }

        /// <summary>
        /// Gets or sets the device property.
        /// </summary>
        public DeviceProperty.DeviceProperty Property { get; set; }
    }

    /// <summary>
    /// A filter entry whose value is an LDAP group.
    /// </summary>
    public class DeviceFilterLdapEntry : DeviceFilterEntry
    {
        public DeviceFilterLdapValue Value { get; set; }
    }
}
