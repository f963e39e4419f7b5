using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Printer
{
    /// <summary>
    /// Specify test page details to print.
    /// </summary>
    [Flags]
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum TestPageDetails
    {
        /// <summary>
        /// Configuration details.
        /// </summary>
        ConfigurationLabel = 1,

        /// <summary>
        /// Network configuration details.
        /// </summary>
        NetworkConfigurationLabel = 2,

        /// <summary>
        /// Directory details.
        /// </summary>
        DirectoryLabel = 4
    }
}
