/*
 * Device-side state of one piece of content, stored as a short with explicit, non-contiguous
 * codes: failure and unknown states are negative, delivery states run 0 to 5, and removal uses 100
 * and 101. Downloaded is 0, so an unset value reads as downloaded rather than unknown.
 */
using System.Linq;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents device status of a piece of content.
    /// NOTE: Never delete any value, only add new ones at the end.
    /// Origin: Dratavo.MobiControl.DbSchema.ContentStatus
    /// </summary>
    [Export(ExportDestinations.All)]
    public enum ContentStatus : short
    {
        [LocalizedDescription("s_lbl_filecontentstatus_downloadfail")]
        DownloadFail = -2,
        [LocalizedDescription("s_lbl_filecontentstatus_unknown")]
        Unknown = -1,
        [LocalizedDescription("s_lbl_filecontentstatus_downloaded")]
        Downloaded = 0,
        [LocalizedDescription("s_lbl_filecontentstatus_ondemend")]
        OnDemand = 1,
        [LocalizedDescription("s_lbl_filecontentstatus_downloading")]
        Downloading = 2,
        [LocalizedDescription("s_lbl_filecontentstatus_viewed")]
        Viewed = 3,
        [LocalizedDescription("s_lbl_filecontentstatus_notuntil")]
        NotUntil = 4,
        [LocalizedDescription("s_lbl_filecontentstatus_expired")]
        Expired = 5,
        /// <summary>
        /// PendingRemove is declared before Removed but holds 101; the values are explicit, so
        /// declaration order does not change them.
        /// </summary>
        [LocalizedDescription("s_lbl_filecontentstatus_pendingremove")]
        PendingRemove = 101,
        [LocalizedDescription("s_lbl_filecontentstatus_removed")]
        Removed = 100,
        /// <summary>
        /// Appended last with -4; -3 stays unused.
        /// </summary>
        [LocalizedDescription("s_lbl_filecontentstatus_downloadFailInsufficientStorage")]
        DownloadFailInsufficientStorage = -4,
    }
}
