using System;
using System.Collections.Generic;
using System.IO;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// Explicit 0 and 1 keep the values stable if members are reordered.
    /// </summary>
    public enum EnterpriseAppFileType
    {
        XapFile = 0,
        AppxFile = 1
    }

    /// <summary>
    /// One dependency read from a package manifest; MinVersion is a version string, compared in
    /// IsDependencyValid.
    /// </summary>
    public class EnterpriseAppDependency
    {
        public string Name { get; set; }

        public string PublisherId { get; set; }

        public string MinVersion { get; set; }
    }

    /// <summary>
    /// Descriptor filled from an uploaded enterprise package; all members are settable and none is
    /// validated here.
    /// </summary>
    public class EnterpriseApplicationInfo
    {
        /// <summary>
        /// File type of the enterprise app.
        /// </summary>
        public EnterpriseAppFileType FileType { get; set; }

        /// <summary>
        /// Title of the enterprise app.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Author of the enterprise app.
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// Name of the enterprise app, parsed from app manifest.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Processor architecture of the enterprise app, parsed from package signed manifest.
        /// </summary>
        public string ProcessorArchitecture { get; set; }

        /// <summary>
        /// Publisher of the enterprise app.
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// ProductId of the enterprise app.
        /// </summary>
        public Guid ProductId { get; set; }

        /// <summary>
        /// PublisherId of the enterprise app.
        /// </summary>
        public string PublisherId { get; set; }

        /// <summary>
        /// Resource id of the enterprise app.
        /// </summary>
        public string ResourceId { get; set; }

        /// <summary>
        /// Description of the enterprise app.
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// Genre of the enterprise app.
        /// </summary>
        public string Genre { get; set; }

        /// <summary>
        /// Version of the enterprise app.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Runtime Type of the enterprise app.
        /// </summary>
        public string RuntimeType { get; set; }

        /// <summary>
        /// Size of the enterprise app.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Minimum OS version of the enterprise app.
        /// </summary>
        public string OsMinVersion { get; set; }

        /// <summary>
        /// Application Icon of the enterprise app.
        /// </summary>
        public Stream ApplicationIcon { get; set; }

        /// <summary>
        /// Package Family Name of the enterprise app.
        /// </summary>
        public string PackageFamilyName { get; set; }

        /// <summary>
        /// Package full name of the enterprise app.
        /// </summary>
        public string PackageFullName { get; set; }

        /// <summary>
        /// The name of the binary file of the enterprise app
        /// </summary>
        public string ApplicationFileName { get; set; }

        /// <summary>
        /// The Platform/OS supported by the file
        /// </summary>
        public PlatformTypes TargetPlatformType { get; set; }

        /// <summary>
        /// Manifest dependencies of the package; may be null when none were read.
        /// </summary>
        public IEnumerable<EnterpriseAppDependency> Dependencies { get; set; }
    }
}
