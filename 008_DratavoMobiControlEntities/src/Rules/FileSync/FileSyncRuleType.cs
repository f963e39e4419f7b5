namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// File sync rule type.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.All)]
    public enum FileSyncRuleType
    {
        // Legacy file sync rule
        Legacy = 1,

        // Content locker file sync rule
        ContentLocker = 2
    }
}
