namespace Dratavo.MobiControl.Entities.Rules.Alerts
{
    using System;
    using Dratavo.Utilities;
    using Dratavo.MobiControl.Entities.Rules.Alerts.EventEntries;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// The Alert rule type
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript | ExportDestinations.CPlusPlus)]
    public enum AlertRuleType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// System
        /// </summary>
        System = 1,

        /// <summary>
        /// DeploymentServer
        /// </summary>
        DeploymentServer = 2,

        /// <summary>
        /// Device
        /// </summary>
        Device = 3,

        /// <summary>
        /// CustomData
        /// </summary>
        CustomData = 4,

        /// <summary>
        /// Geofence
        /// </summary>
        Geofence = 5,

        /// <summary>
        /// Scanner
        /// </summary>
        Scanner = 6,
    }
}
