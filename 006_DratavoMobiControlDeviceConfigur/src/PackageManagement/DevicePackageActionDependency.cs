namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    /// <summary>
    /// Defines the dependency on a device-package.
    /// </summary>
    public class DevicePackageActionDependency
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DevicePackageActionDependency"/> class.
        /// </summary>
        /// <param name="name">The name of the os package.</param>
        /// <param name="buildVersion">The build version of the os package.</param>
        /// <param name="version">The version of the os package. ex 9.3</param>
        public DevicePackageActionDependency(string name, string buildVersion, string version)
        {
            // All three values are stored as given, without checks; null or empty strings are
            // kept.
            Name = name;
            BuildVersion = buildVersion;
            Version = version;
        }

        /// <summary>
        /// Name of the DevicePackageActionDependency
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Build version of the DevicePackageActionDependency
        /// </summary>
        public string BuildVersion { get; private set; }

        /// <summary>
        /// Version of the DevicePackageActionDependency
        /// </summary>
        public string Version { get; private set; }
    }
}
