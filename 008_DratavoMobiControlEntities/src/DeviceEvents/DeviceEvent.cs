namespace Dratavo.MobiControl.Entities.DeviceEvents
{
    /// <summary>
    /// Represents a device event.
    /// </summary>
    public abstract class DeviceEvent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceEvent"/> class.
        /// </summary>
        protected DeviceEvent()
        {
        }
    }
}
