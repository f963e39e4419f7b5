/*
 * One code linked to a VPPApplication through VPPApplicationId, with its URL, status, optional
 * redeemed date and device id.
 */
using System;
using System.Globalization;

namespace Dratavo.MobiControl.Entities.iOS
{
    public class VPPCode
    {
        public int Id { get; set; }

        public int VPPApplicationId { get; set; }

        public string Code { get; set; }

        public Uri Url { get; set; }

        public VPPCodeStatus Status { get; set; }

        public DateTime? RedeemedDate { get; set; }

        public string DeviceId { get; set; }

        public override string ToString()
        {
            // The invariant culture keeps the numeric output the same across locales.
            return string.Format(CultureInfo.InvariantCulture, "VPPCode (Id = {0}, VPPApplicationId = {1}, Code = {2}, Status = {3})", Id, VPPApplicationId, Code,
                Status);
        }
    }
}
