/*
 * Counters from a certificate maintenance pass: checked, revoked and pending-renewal totals.
 */
namespace Dratavo.MobiControl.Entities.Managers
{
    public class MaintainCertificateResult
    {
        public int TotalChecked { get; set; }

        public int Revoked { get; set; }

        public int PendingRenewal { get; set; }
    }
}
