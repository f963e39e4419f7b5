namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Transmit Option Enumerator.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum TransmitOption
    {
        /// <summary>
        /// Transfer when file is not equal
        /// </summary>
        Different,

        /// <summary>
        /// Transfer always
        /// </summary>
        Always,

        /// <summary>
        /// Do not transfer
        /// </summary>
        Never,

        /// <summary>
        /// Only transfer when does not exist
        /// </summary>
        NotExist
    }
}
