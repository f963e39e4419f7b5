using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using System.IO;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Represents license service
    /// </summary>
    public interface ILicenseService
    {
        /// <summary>
        /// Gets the license object for the specified request.
        /// </summary>
        /// <param name="licenseRequest">The license request.</param>
        /// <returns>The license object.</returns>
        LicenseObject GetLicense(LicenseRequest licenseRequest);

        /// <summary>
        /// Activates registration code.
        /// </summary>
        /// <param name="registrationCodeText">The registration code text.</param>
        /// <returns>Activation result information.</returns>
        LicenseActivationResult ActivateRegistrationCode(string registrationCodeText);

        /// <summary>
        /// Updates license.
        /// </summary>
        /// <returns>Activation result information.</returns>
        LicenseActivationResult UpdateActivation();

        /// <summary>
        /// Activates license where license data stored in TextReader object.
        /// </summary>
        /// <param name="reader">The object's specific text reader.</param>
        /// <returns>Activation result information.</returns>
        LicenseActivationResult ActivateLicense(TextReader reader);

        /// <summary>
        /// Gets license status
        /// </summary>
        /// <returns>License status.</returns>
        LicenseState GetLicenseState();

        /// <summary>
        /// Returns license information.
        /// </summary>
        /// <returns>License attestation information.</returns>
        LicenseData GetLicenseAttributes();

        /// <summary>
        /// Gets the license platform statistics.
        /// </summary>
        /// <returns>The license platform statistics.</returns>
        IStatistic<LicenseType, ILicensePlatformStatistic> GetLicensePlatformStatistic();

        /// <summary>
        /// Gets user statistics.
        /// </summary>
        /// <returns>The user statistics.</returns>
        IStatistic<UserStatisticKey, double> GetLicenseUserStatistic();

        /// <summary>
        /// Both overloads check capacity for one device for the given user, by platform or by
        /// family.
        /// </summary>
        bool IsDeviceLicenseAvailable(DevicePlatform devicePlatform, string userName);
        bool IsDeviceLicenseAvailable(DeviceFamily deviceFamily, string userName);
        /// <summary>
        /// Checks only by device family, with no user, for devices added by a rule.
        /// </summary>
        bool IsLicenseAvailableForRule(DeviceFamily deviceFamily);

        /// <summary>
        /// Cleanups internal cache information attached with current license.
        /// </summary>
        void ClearLicenseCache();
    }

    /// <summary>
    /// Software environment.
    /// </summary>
    public interface IProductEnvironment
    {
        /// <summary>
        /// Unique ID of the installation.
        /// </summary>
        System.Guid InstallationId { get; }

        /// <summary>
        /// Major version of product.
        /// </summary>
        int MajorVersion { get; }

        /// <summary>
        /// Product version.
        /// </summary>
        string ProductVersion { get; }

        /// <summary>
        /// System version.
        /// </summary>
        string SystemVersion { get; }

        /// <summary>
        /// Todays date.
        /// </summary>
        System.DateTime Today { get; }

        /// <summary>
        /// The release date of the version.
        /// </summary>
        System.DateTime ReleaseDate { get; }

        /// <summary>
        /// The manual activation URL.
        /// </summary>
        System.Uri ManualActivationLink { get; }

        /// <summary>
        /// The product code.
        /// </summary>
        ProductCode ProductCode { get; }

        /// <summary>
        /// The server ID specified by the license.
        /// </summary>
        int ApplicationInstanceId { get; }
    }
}
