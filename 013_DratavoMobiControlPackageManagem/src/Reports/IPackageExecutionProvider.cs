namespace Dratavo.MobiControl.PackageManagement.Reports
{
    using Dratavo.MobiControl.PackageManagement.Reports.Model;

    /// <summary>
    /// Interface which defines service methods related to package execution reporting.
    /// </summary>
    public interface IPackageExecutionProvider
    {
        /// <summary>
        /// Returns a list of in-progress package executions.
        /// </summary>
        /// <param name="catalogId">
        /// Catalogue Id of package to be filtered on.
        /// </param>
        PackageExecutionReport[] GetPackageExecutionByCatalogId(int catalogId);

        /// <summary>
        /// Returns a list of in-progress package executions.
        /// </summary>
        /// <param name="packageId">
        /// Id of package to be filtered on.
        /// </param>
        PackageExecutionReport[] GetPackageExecutionByPackageId(int packageId);
    }
}
