namespace Dratavo.MobiControl.Entities
{
    using System.Collections.Generic;
    using Dratavo.MobiControl.Entities.iOS;
    
    /// <summary>
    /// Represents the vpp information associated with the device
    /// </summary>
    public class DeviceVppInformation
    {
        /// <summary>
        /// Gets or sets the device id
        /// </summary>
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the platform specific hash of user id of the user injected
        /// </summary>
        public string UserIdHash { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not multiple devices are registered with the VPP users.
        /// </summary>
        public bool? MultipleDevicesHoldByUser { get; set; }

        /// <summary>
        /// Gets or sets the list of vpp users
        /// </summary>
        public IEnumerable<DeviceVppUserInfo> Users { get; set; }
    }
}
