/*
 * Checks whether a license fits the running product and tells per-user licenses from per-device
 * ones. Validate runs its checks in a fixed order: product code, installation ID, maximum version
 * against both the product and the assembly major version, then service expiry against the release
 * date. It returns (false, message) for the first check that fails and (true, null) when all of
 * them pass.
 */
namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    using System;
    using System.Globalization;

    using Entities.Licensing;

    using CommonServiceLocator;

    using DratavoServicesContracts.ActivationService;

    internal static class LicenseDataExtensions
    {
        public static Tuple<bool, string> Validate(this LicenseData license)
        {
            // The product environment is looked up through ServiceLocator on every call, so the
            // checks always compare against the environment currently registered.
            var productInformation = ServiceLocator.Current.GetInstance<IProductEnvironment>();

            if ((int)productInformation.ProductCode != license.ProductId)
            {
                return Failed(string.Format(CultureInfo.InvariantCulture, "Incorrect license product id: {0} for this product: {1}.", license.ProductId, productInformation.ProductCode));
            }

            if (license.InstallationId != productInformation.InstallationId)
            {
                return Failed("Incorrect installation ID.");
            }

            // The maximum version is inclusive. For example, a license with MaxProductVersion 14
            // fails on a product with major version 15 and passes on 14.
            if (license.MaxProductVersion < productInformation.MajorVersion)
            {
                return Failed("The current product version is higher than the maximum allowed version.");
            }

            // This second check uses the major version of the assembly that holds
            // ActivationDataFactory. A license can therefore pass the product check above and
            // still fail here if that assembly's major version is higher.
            if (license.MaxProductVersion < typeof(ActivationDataFactory).Assembly.GetName().Version.Major)
            {
                return Failed("The current assembly version is higher than the maximum allowed version.");
            }

            // The service expiry date is compared with the product's release date, not with the
            // current date.
            if (license.ServiceExpDate.IsExpired(productInformation.ReleaseDate))
            {
                return Failed("The license expired before the release date.");
            }

            return new Tuple<bool, string>(true, null);
        }

        /// <summary>
        /// A licence counted per user carries the number of user licences; a per-device licence
        /// leaves it empty.
        /// </summary>
        public static bool IsUserLicense(this LicenseData license)
        {
            return license.UserLicenses.HasValue;
        }

        private static Tuple<bool, string> Failed(string message)
        {
            return Tuple.Create(false, message);
        }
    }
}
