/*
 * File sync rule settings: a device path and a server path, the direction and naming of the copy,
 * transmit and network options, pre-script and post-script ids, schedules, and an optional server
 * executable with its timeout.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;

namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    public class FileSyncRule : Rule
    {
        public string DeviceFile { get; set; }
        public string ServerFile { get; set; }
        public Direction Direction { get; set; }
        public Naming Naming { get; set; }
        public string FileNameFormat { get; set; }
        /// <summary>
        /// Nullable, so an unset create-folder choice stays distinct from false.
        /// </summary>
        public bool? CreateFolder { get; set; }
        public TransmitOption TransmitOptions { get; set; }
        public bool DeleteSourceFileAfterSync { get; set; }
        public bool SyncSubfolders { get; set; }
        public bool SyncOnlineDevicesImmediately { get; set; }
        public bool SyncOnMove { get; set; }
        public bool SyncOnConnect { get; set; }
        public NetworkRestrictionType NetworkRestriction { get; set; }
        public bool CommonCacheMode { get; set; }
        public bool DeleteUnmatched { get; set; }
        public int PreScriptId { get; set; }
        public int PostScriptId { get; set; }
        public bool PostScriptExecuteAlways { get; set; }
        /// <summary>
        /// Inside this namespace the name Schedule resolves to the FileSync Schedule, not to the
        /// Deployment or root types with the same name.
        /// </summary>
        public IEnumerable<Schedule> Schedules { get; set; }
        public string ServerExe { get; set; }
        public bool DisableFileSharing { get; set; }
        public int ServerExeTimeout { get; set; }
    }
}
