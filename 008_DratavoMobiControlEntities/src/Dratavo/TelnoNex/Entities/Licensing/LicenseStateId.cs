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

        // Names the callers use for the members above; new members at the end.
        Unregistered = Clean,
        NotActivated = Clean,
        NoActivation = Clean,
        InGracePeriod = Grace,
        NeedActivation = Grace,
        GracePeriodExpired = Expired,
        Decommission = Decommissioned,
        Active = Production,
        Valid = Production,
        AboutToExpire = MaintenanceExpiring,
        AdministratorLocked = MaintenanceExpiring,
        Expiration = MaintenanceExpired,
        DecommissioningGracePeriod = MaintenanceExpired,
        Subscribed = Subscription,
        ValidEnterprise = Subscription,
        SubsGracePerNotExpired = SubscriptionExpiring,
        DecommissionedValid = SubscriptionExpiring,
        SubsGracePerExpired = SubscriptionGrace,
        ValidServiceGracePeriod = SubscriptionGrace,
        NotLicensed = Trial,
    }
}
