using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// Input for saving an uploaded app; PackageFamilyName and PackageFullName are the required
    /// fields.
    /// </summary>
    public class NonStoreApplicationInfo
    {
        /// <summary>
        /// Application System ID.
        /// Desirable property for linking inventory with app package file and icon.
        /// If an Id is provided, the system assumes it's already in database and will NOT update it's values.
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// The package format, using the same enum as AppProductPackage.
        /// </summary>
        public PackageFormatType FileType { get; set; }

        /// <summary>
        /// Application Title.
        /// Desirable property for displaying information to the user.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Application Name.
        /// Desirable property for displaying information to the user.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Application Processor Architecture:
        /// Common values are ARM, X64, X86, Neutral
        /// Desirable property for selecting the right version of package based on device's hardware architecture.
        /// </summary>
        public string ProcessorArchitecture { get; set; }
        
        /// <summary>
        /// Application Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Application Version.
        /// Format: 4 dot separated numbers: Major.Minor.Build.Service (ex: 3.1.0.0)
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Application File Size.
        /// Desirable property for displaying information to the user.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Same as Package Identity Name.
        /// Required property.
        /// </summary>
        public string PackageFamilyName { get; set; }

        /// <summary>
        /// Package Full Name
        /// Format: PackageIdentityName_Version_ProcessorArchitecture_resourceId_PublisherId
        /// ex: Microsoft.BingMaps_1.2.0.0_x64__8wekyb3d8bbwe
        /// Required property.
        /// </summary>
        public string PackageFullName { get; set; }

        /// <summary>
        /// file name of the binary
        /// </summary>
        public string ApplicationFileName { get; set; }

        /// <summary>
        /// Nullable: no icon file may be linked to the application.
        /// </summary>
        public int? ApplicationFileIconId { get; set; }

        /// <summary>
        /// Flags value; combinations such as WindowsUniversal are allowed.
        /// </summary>
        public PlatformTypes TargetPlatformType { get; set; }

        /// <summary>
        /// Dependencies are described with the same type, so each can carry its own nested
        /// Dependencies.
        /// </summary>
        public IEnumerable<NonStoreApplicationInfo> Dependencies { get; set; }
    }
}
