/*
 * Run states of a server, each tagged with a LocalizedDescription resource key; Stopped is 0, so
 * an unset value reads as Stopped rather than Unknown.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ServerStatus
    {
        [LocalizedDescription("s_lbl_serverStatusUnknown")]
        Unknown = -1,

        [LocalizedDescription("s_lbl_serverStatusStopped")]
        Stopped = 0,

        [LocalizedDescription("s_lbl_serverStatusStarted")]
        Started = 1,

        [LocalizedDescription("s_lbl_serverStatusDisabled")]
        Disabled = 2,

        [LocalizedDescription("s_lbl_serverStatusUnlicensed")]
        Unlicensed = 3,

        [LocalizedDescription("s_lbl_deleted")]
        Deleted = 4,

        [LocalizedDescription("s_lbl_serverStatusStartedButNotRegistered")]
        StartedButNotRegistered = 5,

        /// <summary>
        /// Offline at 100 and Deleted use the same resource keys as the matching
        /// PrinterAdminServerStatus members.
        /// </summary>
        [LocalizedDescription("s_lbl_offline")]
        Offline = 100,

        // Names the callers use for the members above; new members at the end.
        Inactive = Disabled,
        /// <summary>
        /// Alias of Stopped; ToString on value 0 may return either name.
        /// </summary>
        ShutDown = Stopped,
    }
}
