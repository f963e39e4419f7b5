namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Represents a request to perform device list synchronization.
    /// </summary>
    public sealed class SynchronizeDevicesRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether a full synchronization ignoring the existing cursor should be performed.
        /// </summary>
        public bool ForceInitialSynchronization { get; set; }
    }
}
