using System;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Information about the license state.
    /// </summary>
    public class LicenseState
    {
        /// <summary>
        /// The license's state identifier.
        /// </summary>
        public LicenseStateId StateId { get; set; }

        /// <summary>
        /// Date on which the license will be expired.
        /// </summary>
        public DateTime? ExpireDate { get; set; }

        /// <summary>
        /// Number of days until the license is expired.
        /// </summary>
        public int DaysToExpiry { get; set; }
    }
}
