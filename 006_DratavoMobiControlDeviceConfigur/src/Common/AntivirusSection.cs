using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// A section to configure antivirus settings on a mobile device.
    /// </summary>
    [Export(ExportDestinations.AndroidForWork)]
    public class AntivirusSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Indicates whether the file monitor is enabled.
        /// </summary>
        [KeyStringConst("FileMon")]
        public bool FileMonitorEnabled { get; set; }

        /// <summary>
        /// Indicates whether the application monitor is enabled.
        /// </summary>
        [KeyStringConst("AppMon")]
        public bool ApplicationMonitorEnabled { get; set; }

        /// <summary>
        /// The location for the quarantine directory.
        /// </summary>
        [KeyStringConst("QuarLoc")]
        public string QuarantineLocation { get; set; }

        /// <summary>
        /// Indicates whether infected applications should be quarantined.
        /// </summary>
        [KeyStringConst("QuarInfApps")]
        public bool QuarantineInfectedApplications { get; set; }

        /// <summary>
        /// Indicates whether infected files should be quarantined.
        /// </summary>
        [KeyStringConst("QuarInfFiles")]
        public bool QuarantineInfectedFiles { get; set; }

        /// <summary>
        /// Indicates whether infected applications should be deleted.
        /// </summary>
        [KeyStringConst("DelInfApps")]
        public bool DeleteInfectedApplications { get; set; }

        /// <summary>
        /// Indicates whether infected files should be deleted.
        /// </summary>
        [KeyStringConst("DelInfFiles")]
        public bool DeleteInfectedFiles { get; set; }

        /// <summary>
        /// A list of files or folders to exclude from scans.
        /// </summary>
        [KeyStringConst]
        public AntivirusItems Whitelist { get; set; }

        /// <summary>
        /// A schedule for conducting virus scans.
        /// </summary>
        [KeyStringConst("ScanSched")]
        public Schedule ScanSchedule { get; set; }

        /// <summary>
        /// A schedule for conducting virus definition updates.
        /// </summary>
        [KeyStringConst("DefSched")]
        public Schedule DefinitionUpdateSchedule { get; set; }

        /// <summary>
        /// A schedule for clearing out the quarantined files.
        /// </summary>
        [KeyStringConst("QuarClrSched")]
        public Schedule EmptyQuarantineSchedule { get; set; }
    }
}
