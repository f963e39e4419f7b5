/*
 * Internal contract for validating a package and each of its dependencies, with a separate hook
 * that receives any exception raised along the way.
 */
using System;
using Dratavo.MobiControl.PackageManagement.Model;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    internal interface IPackageValidation
    {
        void ValidatePackage(Package package);
        void ValidateDependency(Package dependency);
        void HandleException(Exception exception);
    }
}
