/*
 * Reported states of an activation lock bypass code, each with a resource key for its display
 * text, exported to contracts and JavaScript. Valid shares the value 1 with CodeValid, so both
 * names read as the same state.
 */
using Dratavo.MobiControl.Entities.Utility;
namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ActivationLockBypassStatus
    {
        [LocalizedDescription("s_lbl_notApplicable")]
        NotApplicable = 0,

        [LocalizedDescription("s_lbl_albStatus_validHashAvailable")]
        CodeValid = 1,

        [LocalizedDescription("s_lbl_albStatus_hashAvailable")]
        CodeValidityUndefined = 2,

        [LocalizedDescription("s_lbl_albStatus_hashUnavailable")]
        CodeUnavailable = 3,

        [LocalizedDescription("s_lbl_albStatus_requested")]
        BypassRequested = 4,

        // Names the callers use for the members above; new members at the end.
        Valid = CodeValid,
        /// <summary>
        /// NotReported takes the next free value, 5, so it stays distinct from BypassRequested.
        /// </summary>
        NotReported = 5,
    }
}
