/*
 * Call direction with localized labels, exported to every destination; implicitly, Incoming is 0
 * and Outgoing is 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.All)]
    public enum CallDirection
    {
        [LocalizedDescription("s_lbl_CallDirectionIncoming")]
        Incoming,

        [LocalizedDescription("s_lbl_CallDirectionOutgoing")]
        Outgoing
    }
}
