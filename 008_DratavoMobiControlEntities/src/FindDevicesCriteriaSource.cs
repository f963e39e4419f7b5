using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// Represents the source of a criteria to find a device
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum FindDevicesCriteriaSource
    {
        /// <summary>
        /// DeviceInfo columns on DeviceID are the find criteria.
        /// </summary>
        DeviceInfo = 0,
        /// <summary>
        /// WIFI Configurations are the find criteria.
        /// </summary>        
        WIFIConfiguration,
        /// <summary>
        /// VPN Configurations are the find criteria.
        /// </summary>        
        VPNConfiguration,
        /// <summary>
        /// Exchange Active-Sync Configurations are the find criteria.
        /// </summary>        
        ExchangeActiveSyncConfiguration,
        /// <summary>
        /// Custom Data are the find criteria.
        /// </summary>        
        CustomData,
        /// <summary>
        /// Labels are the find criteria.
        /// </summary>        
        Label,
        /// <summary>
        /// Device names are the find criteria.
        /// </summary>                
        DeviceName
    }
}
