namespace Dratavo.MobiControl.Entities.Actions
{
    /// <summary>
    /// Represents an action that wipes all cached/sync'ed documents for a device.
    /// </summary>
    /// <remarks>
    /// No parameter is needed for this action because its application type, i.e. a device, already encapsulates the device to be wiped.
    /// </remarks>
    public class WipeCachedContentAction : Action
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WipeCachedContentAction"/> class.
        /// </summary>
        public WipeCachedContentAction()
        {
        }
    }
}
