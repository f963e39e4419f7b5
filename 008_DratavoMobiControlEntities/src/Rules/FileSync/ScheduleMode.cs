namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Schedule Mode Enumerator.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ScheduleMode
    {
        /// <summary>
        /// At specific date-time
        /// </summary>
        Once,

        /// <summary>
        /// Weekly Schedule
        /// </summary>
        Weekly,

        /// <summary>
        /// Periodically Schedule
        /// </summary>
        Periodically,
    }
}
