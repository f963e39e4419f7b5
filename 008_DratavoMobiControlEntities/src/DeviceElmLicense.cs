namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents ELM License for a particular device.
    /// </summary>
    public class DeviceElmLicense
    {
        /// <summary>
        /// Gets or sets the device ID one of the OriginalDeviceID, AndroidID, DeviceID.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the status of the device EGL mapping.
        /// </summary>
        public DeviceElmLicenseStatus Status { get; set; }
    }
}
