using System;

namespace Dratavo.MobiControl.Entities
{
    [Flags]
    public enum TermsConditionsStates
    {
        /// <summary>
        /// Several states are combinations of bits; for example, Accepted is 0x20 | 0x40 = 0x60,
        /// and Enrolling is 0x20 | 0x80 = 0xA0.
        /// </summary>
        NotRequired = 0x00,
        PushToDevicePending = 0x20,
        UserAcceptancePending = 0x40,
        Accepted = PushToDevicePending | UserAcceptancePending,
        Rejected = 0x80,
        Enrolling = PushToDevicePending | Rejected,
        /// <summary>
        /// StaticEnrollPending is 0xC0, which equals UserAcceptancePending | Rejected, so a flag
        /// test for Rejected also matches it.
        /// </summary>
        StaticEnrollPending = 0xC0,
        /// <summary>
        /// This state is 0xC0 | 0x20 = 0xE0, which contains every non-zero bit.
        /// </summary>
        IosStaticEnrollUserAcceptanceIsPending = StaticEnrollPending | PushToDevicePending,

        // Names the callers use for the members above; new members at the end.
        None = NotRequired,
        PendingAccepted = UserAcceptancePending,
    }
}
