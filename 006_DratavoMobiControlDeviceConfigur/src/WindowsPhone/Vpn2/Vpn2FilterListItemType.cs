using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    /// <summary>
    /// FilterList Item Type.
    /// </summary>
    [Export(ExportDestinations.UI_TR12 | ExportDestinations.UI_TR13)]
    public enum Vpn2FilterListItemType
    {
        /// <summary>
        /// app trigger
        /// </summary>
        AppTriggerList,

        /// <summary>
        /// routList
        /// </summary>
        RoutList,

        /// <summary>
        /// DomainNameInfoList
        /// </summary>
        DomainNameInfoList,

        /// <summary>
        /// TrafficFilterList
        /// </summary>
        TrafficFilterList,

        /// <summary>
        /// DeviceRuleList
        /// </summary>
        DeviceRuleList,

        /// <summary>
        /// AppRuleList
        /// </summary>
        AppRuleList,

        /// <summary>
        /// ClaimsRuleList
        /// </summary>
        ClaimsRuleList
    }
}
