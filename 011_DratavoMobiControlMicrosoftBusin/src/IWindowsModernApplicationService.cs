using System.Collections.Generic;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Microsoft.BusinessStore
{
    /// <summary>
    /// Reads package descriptors from a file path and checks or merges manifest dependencies for
    /// one architecture.
    /// </summary>
    public interface IWindowsModernApplicationService
    {
        /// <summary>
        /// Reads an enterprise application package and provides a package descriptor - 
        /// an object containing information about the application
        /// </summary>
        /// <param name="filePath">The location of the enterprise app</param>
        /// <returns>
        /// An object containing the application descriptor.
        /// </returns>
        EnterpriseApplicationInfo GetApplicationDescriptor(string filePath);

        /// <summary>
        /// Compare the dependencies version from manifest with package's dependencies version from App UI
        /// </summary>
        /// <param name="dependencies">Dependencies on sql server</param>
        /// <param name="filePath">App Package</param>
        /// <param name="architecture">App architecture</param>
        /// <returns>True if app package version is greater the version listed in dependencies list of sql server</returns>
        bool IsDependencyValid( IEnumerable<EnterpriseAppDependency> dependencies, string filePath, string architecture );

        /// <summary>
        /// Update Dependencies list with dependencies from new uploaded app
        /// </summary>
        /// <param name="dependencies">Dependency on sql server</param>
        /// <param name="filePath">App Package</param>
        /// <param name="architecture">Architecture</param>
        IEnumerable<EnterpriseAppDependency> UpdateDependenciesList( IEnumerable<EnterpriseAppDependency> dependencies, string filePath, string architecture );
    }
}
