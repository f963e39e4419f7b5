using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// represents a device feature status
    ///</summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DevicePolicyStatus
    {
        ///<summary>
        /// policy not configured (not security compliant, VPN)
        ///</summary>
        NotConfigured = 0,

        ///<summary>
        /// policy disabled (not security compliant, Camera)
        ///</summary>
        Disabled,

        ///<summary>
        /// policy enabled (security compliant)
        ///</summary>
        Enabled ,

        ///<summary>
        /// policy disabled (inherited from configuration profiles)
        ///</summary>
        InheritedDisabled,

        ///<summary>
        /// policy enabled (inherited from configuration profiles)
        ///</summary>
        InheritedEnabled
    }
}
