namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Class containing basic informations about compliance item
    /// </summary>
    [Serializable]
    public class ComplianceItem
    {
        /// <summary>
        /// Gets or sets the type of the compliance item.
        /// </summary>
        /// <value>
        /// The type of the compliance item.
        /// </value>
        public ComplianceItemType ComplianceType { get; set; }

        /// <summary>
        /// Gets or sets the compliance value.
        /// </summary>
        /// <value>
        /// The compliance value.
        /// </value>
        public bool? ComplianceValue { get; set; }
    }
}
