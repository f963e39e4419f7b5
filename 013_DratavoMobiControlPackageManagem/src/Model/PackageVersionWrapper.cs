namespace Dratavo.MobiControl.PackageManagement.Model
{
    using System.Linq;

    /// <summary>
    /// Wrapper for package and version.
    /// </summary>
    public class PackageVersionWrapper
    {
        /// <summary>
        /// The version id.
        /// </summary>
        private readonly int versionId;

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageVersionWrapper"/> class.
        /// </summary>
        /// <param name="package">
        /// The package.
        /// </param>
        /// <param name="versionId">
        /// The version id.
        /// </param>
        public PackageVersionWrapper(Package package, int versionId)
        {
            // Only the id is stored, not the version itself; the version is looked up again on
            // each read, so changes to the package's collection are seen.
            this.versionId = versionId;
            this.Package = package;
        }

        /// <summary>
        /// Gets the 'Package' property value.
        /// </summary>
        public Package Package { get; private set; }

        /// <summary>
        /// Gets the 'PackageVersion' property value.
        /// </summary>
        public PackageVersion Version
        {
            get
            {
                // Single throws unless exactly one version has this id. Deleted versions still
                // match, and unsaved versions all share id 0, which would also cause a throw.
                return this.Package.PackageVersions.Single(pv => pv.Id == this.versionId);
            }
        }
    }
}
