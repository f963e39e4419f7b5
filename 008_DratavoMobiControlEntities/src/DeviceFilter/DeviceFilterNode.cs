namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    /// <summary>
    /// Represents a device filter tree node.
    /// </summary>
    public abstract class DeviceFilterNode
    {
        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        public int Id { get; set; }
    }
}
