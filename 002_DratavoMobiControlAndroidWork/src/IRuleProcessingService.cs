using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Android work rule processing service.
    /// </summary>
    public interface IRuleProcessingService
    {
        /// <summary>
        /// Processes rules related to device.
        /// </summary>
        /// <param name="device">The device.</param>
        void Process(Device device);
    }
}
