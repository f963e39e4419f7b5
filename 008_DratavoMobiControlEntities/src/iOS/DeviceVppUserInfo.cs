namespace Dratavo.MobiControl.Entities.iOS
{
    using System;
    
    /// <summary>
    /// Represents device vpp user information
    /// </summary>
    [Serializable]
    public class DeviceVppUserInfo
    {
        /// <summary>
        /// Gets or sets the user's Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the Vpp account association status of the user
        /// </summary>
        public VppUserStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the Vpp account
        /// </summary>
        public DeviceVppAccountInfo Account { get; set; }
    }
}
