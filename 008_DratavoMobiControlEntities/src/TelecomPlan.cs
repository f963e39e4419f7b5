/*
 * A telecom plan: id, name, billing cycle and comments, optional dates, optional data and voice
 * usage counts, and whether a corporate group plan applies. The nullable fields keep an unset
 * value apart from zero.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public class TelecomPlan
    {
        public string BillingCycle { get; set; }
        public string Comments { get; set; }
        public DateTime? CreationDate { get; set; }
        public long? DataUsage { get; set; }
        public int PlanId { get; set; }
        public string PlanName { get; set; }
        public DateTime? StartDate { get; set; }
        public long? VoiceInternationalUsage { get; set; }
        public long? VoiceUsage { get; set; }
        public bool UseCorporateGroupPlan { get; set; }
    }
}
