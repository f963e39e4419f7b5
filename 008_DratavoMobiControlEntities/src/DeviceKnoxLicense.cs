using Dratavo.MobiControl.Entities.Licensing;


// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Links one device, by DeviceId, to a KnoxLicense, together with the status of that mapping.
    /// </summary>
    public class DeviceKnoxLicense
    {
        #region Properties

        /// <summary>
        /// Gets the Knox license which links to this device.
        /// </summary>
        public KnoxLicense KnoxLicense { get; set; }

        /// <summary>
        /// device Id one of the OriginalDeviceID, AndroidID, DeviceID.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// DeviceKnoxLicense Mapping status
        /// </summary>
        public DeviceKnoxLicenseStatus Status { get; set; }
        
        #endregion
    }
}
