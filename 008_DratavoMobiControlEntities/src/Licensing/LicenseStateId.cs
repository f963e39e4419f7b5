using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Enumerates the current license state.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum LicenseStateId
    {
        /// <summary>
        /// Clean
        /// </summary>
        [EnumMember]
        Clean = 0,

        /// <summary>
        /// Grace
        /// </summary>
        [EnumMember]
        Grace = 1,

        /// <summary>
        /// Production
        /// </summary>
        [EnumMember]
        Production = 2,

        /// <summary>
        /// MaintenanceExpiring
        /// </summary>
        [EnumMember]
        MaintenanceExpiring = 3,

        /// <summary>
        /// MaintenanceExpired
        /// </summary>
        [EnumMember]
        MaintenanceExpired = 4,

        /// <summary>
        /// Subscription
        /// </summary>
        [EnumMember]
        Subscription = 5,

        /// <summary>
        /// SubscriptionExpiring
        /// </summary>
        [EnumMember]
        SubscriptionExpiring = 6,

        /// <summary>
        /// SubscriptionGrace
        /// </summary>
        [EnumMember]
        SubscriptionGrace = 7,

        /// <summary>
        /// Trial
        /// </summary>
        [EnumMember]
        Trial = 8,

        /// <summary>
        /// Decommissioned
        /// </summary>
        [EnumMember]
        Decommissioned = 9,

        /// <summary>
        /// Expired
        /// </summary>
        [EnumMember]
        Expired = 10,

        /// <summary>
        /// undefined
        /// </summary>
        [EnumMember]
        None = 11,
    }
}
