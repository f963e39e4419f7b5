namespace Dratavo.MobiControl.Entities.DeviceEvents
{
    /// <summary>
    /// Represents a device action and the device event that will trigger it.
    /// </summary>
    public class DeviceEventAction
    {
        /// <summary>
        /// Gets or sets the device event.
        /// </summary>
        /// <value>The device event.</value>
        public DeviceEvent Event { get; set; }

        /// <summary>
        /// Gets or sets the device action.
        /// </summary>
        /// <value>The device action.</value>
        public DeviceAction Action { get; set; }
    }
}
