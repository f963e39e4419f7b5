namespace Dratavo.MobiControl.PackageManagement
{
    using System;
    using System.Runtime.Serialization;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Package management exception definition
    /// </summary>
    [Serializable]
    public class PackageManagementException : BusinessLogicException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageManagementException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext" /> that contains contextual information about the source or destination.</param>
        protected PackageManagementException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Instances come only from the factory methods below, which keeps each error code paired
        /// with its message. The placeholders {0}, {1} and so on are filled from
        /// errorMessageParameters by the base class.
        /// </summary>
        private PackageManagementException(int errorCode, string description, params object[] errorMessageParameters) :
            base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Version uniqueness check failed
        /// </summary>
        /// <param name="deviceFamily">Device family</param>
        /// <param name="packageName">Package name</param>
        /// <param name="packageVersion">Package version</param>
        public static PackageManagementException PackageVersionUniquenessCheckFailed(object deviceFamily, string packageName, string packageVersion)
        {
            // The placeholders are out of parameter order: {0} is the device family and appears
            // last in the text, while {1} is the name and {2} is the version.
            return new PackageManagementException(1600, "A Package named '{1}' with version '{2}' already exists for the specified platform '{0}'. Increment the version or rename the Package using Package Studio and upload again.", deviceFamily, packageName, packageVersion);
        }

        /// <summary>
        /// Package platform check failed
        /// </summary>
        public static PackageManagementException PackagePlatformCheckFailed()
        {
            return new PackageManagementException(1601, "Invalid Package Platform. Verify that the package you are uploading is intended for the specified platform.");
        }

        /// <summary>
        /// Reference Id check failed
        /// </summary>
        /// <param name="packageName">Package name</param>
        /// <param name="referenceId">Reference Id</param>
        public static PackageManagementException ReferenceIdCheckFailed(string packageName, string referenceId)
        {
            // {0} is the package name and {1} is the reference id, in the same order as the
            // parameters.
            return new PackageManagementException(1602, "Package name '{0}' doesn't belong to this this reference Id '{1}'.", packageName, referenceId);
        }

        /// <summary>
        /// Format check failed
        /// </summary>
        public static PackageManagementException FormatCheckFailed()
        {
            return new PackageManagementException(1603, "Invalid Package format. Verify the integrity of the package or rebuild using Package Studio");
        }

        /// <summary>
        /// File name check failed
        /// </summary>
        public static PackageManagementException FileExtensionCheckFailed()
        {
            return new PackageManagementException(1604, "Invalid package extension. Verify the file being uploaded has the extension 'pcg'");
        }

        /// <summary>
        /// Package Version Is Used As Payload
        /// </summary>
        public static PackageManagementException PackageVersionIsUsedAsPayload(string packageName, string packageVersion)
        {
            // Code 1605 is for blocking the deletion of one version; 1606 is the equivalent for a
            // whole package.
            return new PackageManagementException(1605, "Package '{0} (v{1})' cannot be deleted because it is currently a payload of one or more profiles. Remove the package from the profiles listed in the 'Profiles' information panel and try again.", packageName, packageVersion);
        }

        /// <summary>
        /// Package Is Used As Payload
        /// </summary>
        public static PackageManagementException PackageIsUsedAsPayload(string packageName)
        {
            return new PackageManagementException(1606, "Package '{0}' cannot be deleted because one or more versions are currently payloads of a profile. Remove each package version from all profiles listed in the 'Profiles' information panel and try again.", packageName);
        }

        /// <summary>
        /// Package internal version uniqueness check failed
        /// </summary>
        /// <param name="deviceFamily">Device family</param>
        /// <param name="packageName">Package name</param>
        /// <param name="packageInternalVersion">Package internal version</param>
        public static PackageManagementException PackageInternalVersionUniquenessCheckFailed(object deviceFamily, string packageName, string packageInternalVersion)
        {
            // This has the same argument layout as 1600, but it reports a clash on the internal
            // version rather than the displayed version.
            return new PackageManagementException(1607, "A Package named '{1}' with internal version '{2}' already exists for the specified platform '{0}'. Rebuild the Package using Package Studio and upload again.", deviceFamily, packageName, packageInternalVersion);
        }
    }
}
