namespace Dratavo.MobiControl.Entities.iOS
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A contract depicting device application specific cellular data usage settings
    /// </summary>
    [Serializable]
    public class NetworkUsageApplicationRule
    {
        /// <summary>
        /// Gets or sets the Bundle Identifiers for the the applications
        /// </summary>
        public IEnumerable<string> AppIdentifierMatches { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not [allow roaming cellular data].
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow roaming cellular data]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowRoamingCellularData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not [allow cellular data].
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow cellular data]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowCellularData { get; set; }
    }
}
