namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    /// <summary>
    /// Describes the install/remove action on a device-package
    /// </summary>
    public class DevicePackageAction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DevicePackageAction" /> class.
        /// </summary>
        /// <param name="devicePackageActionType">Type of action to be taken on device for the specified package.</param>
        /// <param name="name">The name of the targeted package</param>
        /// <param name="buildVersion">The build version of the targeted package</param>
        /// <param name="packageVersionId">The id of the targeted package version</param>
        /// <param name="fileId">File ID that contains the package</param>
        /// <param name="containerId">The container that has the package version</param>
        /// <param name="installationOptions">The installation options for the package on the device</param>
        /// <param name="devicePackageActionDependencies">The list of dependencies which are associated with the calling package.</param>
        public DevicePackageAction(DevicePackageActionType devicePackageActionType, string name, string buildVersion, int packageVersionId, int fileId, int containerId, PackageAssignmentOptions installationOptions, DevicePackageActionDependency[] devicePackageActionDependencies)
        {
            // This overload carries installation options, a file id and dependencies; none of the
            // arguments are checked, so nulls are stored as given.
            DevicePackageActionType = devicePackageActionType;
            InstallationOptions = installationOptions;
            Name = name;
            BuildVersion = buildVersion;
            PackageVersionId = packageVersionId;
            FileId = fileId;
            ContainerId = containerId;
            DevicePackageActionDependencies = devicePackageActionDependencies;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DevicePackageAction" /> class.
        /// </summary>
        /// <param name="devicePackageActionType">Type of action to be taken on device for the specified package.</param>
        /// <param name="name">The name of the targeted package</param>
        /// <param name="buildVersion">The build version of the targeted package</param>
        /// <param name="packageVersionId">The id of the targeted package version</param>
        /// <param name="containerId">The container that has the package version</param>
        public DevicePackageAction(DevicePackageActionType devicePackageActionType, string name, string buildVersion, int packageVersionId, int containerId)
        {
            // Used when no file or options are known: FileId is 0 and InstallationOptions and
            // dependencies are null, so callers must handle those values.
            DevicePackageActionType = devicePackageActionType;
            InstallationOptions = null;
            Name = name;
            BuildVersion = buildVersion;
            PackageVersionId = packageVersionId;
            FileId = 0;
            ContainerId = containerId;
            DevicePackageActionDependencies = null;
        }

        /// <summary>
        /// Type of action to be taken on device for the specified package.
        /// </summary>
        public DevicePackageActionType DevicePackageActionType { get; private set; }

        /// <summary>
        /// Installation Options to be used while installing the Device Package
        /// </summary>
        public PackageAssignmentOptions InstallationOptions { get; private set; }

        /// <summary>
        /// Name of the targeted package
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Build version of the targeted package
        /// </summary>
        public string BuildVersion { get; private set; }

        /// <summary>
        /// The package version id of the targeted package
        /// </summary>
        public int PackageVersionId { get; private set; }

        /// <summary>
        /// File ID that contains the package
        /// </summary>
        public int FileId { get; private set; }

        /// <summary>
        /// The container that has the package version
        /// </summary>
        public int ContainerId { get; private set; }

        /// <summary>
        /// The newly added dependencies associated with the calling package for its installation on the device.
        /// </summary>
        public DevicePackageActionDependency[] DevicePackageActionDependencies { get; private set; }
    }
}
