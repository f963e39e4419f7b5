namespace Dratavo.MobiControl.Entities
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A class holding agent (GCA) properties
    /// </summary>
    [Serializable]
    public class Agent
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the rule identifier.
        /// </summary>
        /// <value>
        /// The rule identifier.
        /// </value>
        public int RuleId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the major version.
        /// </summary>
        /// <value>
        /// The major version.
        /// </value>
        public int MajorVersion { get; set; }

        /// <summary>
        /// Gets or sets the minor version.
        /// </summary>
        /// <value>
        /// The minor version.
        /// </value>
        public int MinorVersion { get; set; }

        /// <summary>
        /// Gets or sets the build number.
        /// </summary>
        /// <value>
        /// The build number.
        /// </value>
        public int BuildNumber { get; set; }

        /// <summary>
        /// Gets or sets the date created.
        /// </summary>
        /// <value>
        /// The date created.
        /// </value>
        public DateTime? DateCreated { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>
        /// The manufacturer.
        /// </value>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the platform.
        /// </summary>
        /// <value>
        /// The platform.
        /// </value>
        public string Platform { get; set; }

        /// <summary>
        /// Gets or sets the processor.
        /// </summary>
        /// <value>
        /// The processor.
        /// </value>
        public string Processor { get; set; }

        /// <summary>
        /// Gets or sets the os version.
        /// </summary>
        /// <value>
        /// The os version.
        /// </value>
        public string OSVersion { get; set; }

        /// <summary>
        /// Gets the deployment server host names.
        /// </summary>
        /// <value>
        /// The deployment server host names.
        /// </value>
        public IEnumerable<string> DeploymentServerHostNames { get; set; }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        /// <value>
        /// The name of the device.
        /// </value>
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the type of the device name.
        /// </summary>
        /// <value>
        /// The type of the device name.
        /// </value>
        public int DeviceNameType { get; set; }

        /// <summary>
        /// Gets or sets the stable storage folder.
        /// </summary>
        /// <value>
        /// The stable storage folder.
        /// </value>
        public string StableStorageFolder { get; set; }

        /// <summary>
        /// Gets or sets the install method.
        /// </summary>
        /// <value>
        /// The install method.
        /// </value>
        public string InstallMethod { get; set; }

        /// <summary>
        /// Gets or sets the install method id.
        /// </summary>
        /// <value>
        /// The install method id.
        /// </value>
        public int InstallMethodId { get; set; }

        /// <summary>
        /// Gets or sets the collection of agent related files.
        /// </summary>
        /// <value>
        /// The collection of agent related files.
        /// </value>
        public IEnumerable<AgentFile> Files { get; set; }

        /// <summary>
        ///     Gets or sets a comment.
        /// </summary>
        /// <value>
        ///     The comment.
        /// </value>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the device cloning.
        /// </summary>
        /// <value>
        /// The device cloning.
        /// </value>
        public string DeviceCloning { get; set; }

        /// <summary>
        /// Gets or sets the CAB embedded setting.
        /// </summary>
        public bool CabEmbeddedSetting { get; set; }

        /// <summary>
        /// Gets or sets the CAB external setting.
        /// </summary>
        public bool CabExternalSetting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the CAB is signed.
        /// </summary>
        public bool CabSigned { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this agent should be self-extracting on desktop.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this agent should be self-extracting on desktop; otherwise, <c>false</c>.
        /// </value>
        public bool DesktopSelfExtract { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is self-extracting on device.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is self-extracting; otherwise, <c>false</c>.
        /// </value>
        public bool SelfExtract { get; set; }

        /// <summary>
        ///     Gets or sets the package reference id.
        /// </summary>
        /// <value>
        ///     A reference to the package definition that defines installation method and location.
        /// </value>
        public string PackageReferenceId { get; set; }

        /// <summary>
        ///     If package reference id is not <see langword="null" /> then this is the version
        ///     number of the package referenced by the package reference id.
        /// </summary>
        public string PackageVersionNumber { get; set; }

        /// <summary>
        ///     Gets or sets the self extract file identifier.
        /// </summary>
        /// <value>
        ///     Identifier of the self extract file.
        /// </value>
        public int? SelfExtractFileId { get; set; }

        /// <summary>
        ///     Gets or sets the OS type.
        /// </summary>
        public string OperatingSystemDisplayName { get; set; }
    }
}
