/*
 * Attestation progress states with localized label keys, exported to all destinations.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Licensing
{
    [Export(ExportDestinations.All)]
    public enum KnoxAttestationStatus
    {
        [LocalizedDescription("s_lbl_Unknown")] Unknown = 0,
        /// <summary>
        /// Numbering jumps from Unknown 0 to NotStarted 2; no member has value 1.
        /// </summary>
        [LocalizedDescription("s_lbl_notStarted")] NotStarted = 2,
        [LocalizedDescription("s_lbl_pending")] Pending = 3,
        [LocalizedDescription("s_lbl_passed")] Passed = 4,
        [LocalizedDescription("s_lbl_failed")] Failed = 5,
    }
}
