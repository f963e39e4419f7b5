namespace Dratavo.MobiControl.PackageManagement
{
    using System.IO;
    using System.Runtime.InteropServices;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.PackageManagement.Model;
    using Dratavo.MobiControl.PackageManagement.Reports.Model;

    /// <summary>
    /// Definition of parent interface for package management overall. Describes public methods for package management module. Available services provided by the module.
    /// </summary>
    public interface IPackageManagementService
    {
        /// <summary>
        /// Adds the new package to the system.
        /// </summary>
        /// <param name="userId">
        /// Id of user that triggered the operation.
        /// </param>
        /// <param name="referenceId">
        /// The reference identifier of the package.
        /// </param>
        /// <param name="deviceFamily">
        /// The device family.
        /// </param>
        /// <param name="stream">
        /// The stream.
        /// </param>
        /// <returns>
        /// The <see cref="PackageVersionWrapper"/>.
        /// </returns>
        PackageVersionWrapper AddPackage(int userId, string referenceId, DeviceFamily deviceFamily, Stream stream);

        /// <summary>
        /// Gets the packages by the device family.
        /// </summary>
        /// <param name="deviceFamily">
        /// The device family.
        /// </param>
        /// <param name="nameFilter">
        /// The filter for the package name.
        /// </param>
        /// <returns>
        /// Array of <see cref="Package"/>.
        /// </returns>
        Package[] GetPackageByDeviceFamily(DeviceFamily deviceFamily, [Optional] string nameFilter);

        /// <summary>
        /// Gets package by device family and name.
        /// </summary>
        /// <param name="deviceFamily">
        /// The device family.
        /// </param>
        /// <param name="name">
        /// The package name.
        /// </param>
        /// <returns>
        /// Array of <see cref="Package"/>.
        /// </returns>
        Package[] GetPackageByDeviceFamilyAndPackageName(DeviceFamily deviceFamily, string name);

        /// <summary>
        /// Method for getting the package by reference Id
        /// </summary>
        /// <param name="referenceId">
        /// Package reference Id
        /// </param>
        /// <returns>
        /// The <see cref="Package"/>.
        /// </returns>
        Package GetPackageByReferenceId(string referenceId);

        /// <summary>
        /// Method for getting specified packages.
        /// </summary>
        /// <param name="ids">
        /// Packages Ids
        /// </param>
        /// <returns>
        /// The <see cref="Package"/>.
        /// </returns>
        Package[] GetPackagesByIds(int[] ids);

        /// <summary>
        /// Gets the packages by the version ids.
        /// </summary>
        /// <param name="ids">
        /// The package versions ids
        /// </param>
        /// <returns>
        /// Array of <see cref="Package"/>.
        /// </returns>
        Package[] GetPackagesByVersionIds(int[] ids);

        /// <summary>
        /// Returns a list of in-progress package executions.
        /// </summary>
        /// <param name="referenceId">
        /// The reference identifier of the package.
        /// </param>
        PackageExecutionReport[] GetPackageExecutions(string referenceId);

        /// <summary>
        /// Removes the package from the system.
        /// </summary>
        /// <param name="userId">
        /// Id of user that triggered the operation.
        /// </param>
        /// <param name="referenceId">
        /// The reference id of the package that should be deleted.
        /// </param>
        /// <param name="version">
        /// The version of the package.
        /// </param>
        /// <param name="profileCatalogueNumbers">
        /// The list of profile catalogue numbers.
        /// </param>
        /// <param name="buildVersion">
        /// The build version of the package that should be deleted.
        /// </param>
        PackageVersionWrapper[] DeletePackage(int userId, string referenceId, string version, int[] profileCatalogueNumbers, string buildVersion);
    }
}
