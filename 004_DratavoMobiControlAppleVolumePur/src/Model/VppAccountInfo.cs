namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// Encapsulates a Vpp Account info pertinent to MobiControl.
    /// </summary>
    public class VppAccountInfo : VppAccount
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppAccountInfo" /> class.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="vppToken">The VPP token.</param>
        /// <param name="name">The name.</param>
        /// <param name="countryCode">The country code.</param>
        /// <param name="vppProducts">The VPP products.</param>
        /// <param name="userCount">The user count.</param>
        public VppAccountInfo(string accountId, VppToken vppToken, string name, string countryCode, ICollection<VppProduct> vppProducts, int userCount)
            : base(accountId, vppToken, name, countryCode, vppProducts)
        {
            // Stored as given, with no range check.
            this.UserCount = userCount;
        }

        /// <summary>
        /// Gets the number of users tied to a given account
        /// </summary>
        public int UserCount
        {
            get;
            private set;
        }
    }
}
