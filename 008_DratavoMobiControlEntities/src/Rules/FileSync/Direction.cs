namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Direction
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum Direction
    {
        /// <summary>
        /// Upload direction
        /// </summary>
        Upload,

        /// <summary>
        /// Download direction
        /// </summary>
        Download,
    }
}
