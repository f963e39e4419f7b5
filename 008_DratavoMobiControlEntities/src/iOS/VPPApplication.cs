/*
 * VPPApplicationStatistics holds available, redeem-pending and redeemed counts, while
 * VPPApplication holds one application record with ids, an optional rule id, order details and its
 * VppCodes collection.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Dratavo.MobiControl.Entities.iOS
{
    public class VPPApplicationStatistics
    {
        public int Available { get; set; }

        public int RedeemPending { get; set; }

        public int Redeemed { get; set; }
    }

    public class VPPApplication
    {
        public int Id { get; set; }

        public string ApplicationId { get; set; }

        public int? RuleId { get; set; }

        public string OrderNumber { get; set; }

        public string Product { get; set; }

        public string Purchaser { get; set; }

        public ICollection<VPPCode> VppCodes { get; set; }

        public string AdamId { get; set; }

        public override string ToString()
        {
            // Formats with the invariant culture; a null RuleId prints as empty text, so Id 3 with
            // ApplicationId x gives "VPPApplication (Id = 3, ApplicationId = x, RuleId = )".
            return string.Format(CultureInfo.InvariantCulture, "VPPApplication (Id = {0}, ApplicationId = {1}, RuleId = {2})", Id, ApplicationId, RuleId);
        }
    }
}
