namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    using System;

    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.PackageManagement.Model;

    /// <summary>
    /// The Package Validations.
    /// </summary>
    internal class PackageListValidation : IPackageValidation
    {
        /// <summary>
        /// The current package.
        /// </summary>
        private Package currentPackage;

        #region Public Methods

        /// <summary>
        /// The do validation.
        /// </summary>
        /// <param name="package">The package to be validated. </param>
        public void ValidatePackage(Package package)
        {
            // Stores the package that later dependency checks compare against; ValidateDependency
            // must run after this call, otherwise currentPackage is null.
            this.currentPackage = package;
        }

        /// <summary>
        /// The check circular ref.
        /// </summary>
        /// <param name="dependency">The depending package to be validated.</param>
        /// <exception cref="ProfileManagementException">The package refers to itself.</exception>
        public void ValidateDependency(Package dependency)
        {
            // Only a direct self-reference is caught here, by comparing reference ids; longer
            // cycles surface through HandleException.
            if (dependency.ReferenceId == this.currentPackage.ReferenceId)
            {
                throw ProfileManagementException.PackageContainDependencyOnItself(this.currentPackage.ReferenceId);
            }
        }

        /// <summary>
        /// The handle exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <exception cref="ProfileManagementException">The package contains circular dependencies. </exception>
        public void HandleException(Exception exception)
        {
            // Every exception passed in is reported as a circular dependency, whatever its real
            // cause, and the original exception is not kept.
            throw ProfileManagementException.PackageContainCircularDependencies();
        }

        #endregion
    }
}
