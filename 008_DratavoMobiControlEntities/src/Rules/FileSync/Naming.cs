namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    using System;
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Naming Enumerator.
    /// </summary>
    [Serializable]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum Naming
    {
        /// <summary>
        /// Do not include sub-folder
        /// </summary>
        NoSubfolders,

        /// <summary>
        /// Include sub-folder of Device ID
        /// </summary>
        DeviceId,

        /// <summary>
        /// Include sub-folder of Device Tree Path
        /// </summary>
        DeviceTreePath,

        /// <summary>
        /// Include sub-folder of Mac Address
        /// </summary>
        DeviceMacAddress,

        /// <summary>
        /// Include sub-folder of Phone Number
        /// </summary>
        DevicePhoneId,
    }
}
