/*
 * Call outcomes with localized labels, exported to every destination. Only Missed is set
 * explicitly, to 0; the rest follow in order, so NoAnswer is 1 and Blocked is 4, and reordering
 * the members changes their numbers.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum CallStatus
    {
        [LocalizedDescription("s_lbl_CallStatusMissed")]
        Missed = 0,

        [LocalizedDescription("s_lbl_CallStatusNoAnswer")]
        NoAnswer,

        [LocalizedDescription("s_lbl_CallStatusConnected")]
        Connected,

        [LocalizedDescription("s_lbl_CallStatusVoiceMail")]
        Voicemail,

        [LocalizedDescription("s_lbl_CallStatusBlocked")]
        Blocked
    }
}
