// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// SelfServicePortalSettings contains information about UI customization 
    /// and whether the device should be deleted on unenroll etc.
    /// </summary>
    public class SelfServicePortalSettings
    {
        /// <summary>
        /// Contains id of the file that contains binary image of Self-Service Portal UI Header.
        /// </summary>
        public int? HeaderImageId { get; set; }

        /// <summary>
        /// Determines whether Device should be removed from DB after unenroll.
        /// </summary>
        public bool DeleteDeviceOnUnenroll { get; set; }

        /// <summary>
        /// Determines would the device property to revoke all certificates be visible for Administrator.
        /// </summary>
        public bool RevokeCertificatesOnUnenroll { get; set; }        
    }
}
