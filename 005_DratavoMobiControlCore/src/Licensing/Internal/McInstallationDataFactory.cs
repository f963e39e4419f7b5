/*
 * Builds McInstallationData describing this installation, from one of two sources: the activation
 * data plus the registered IProductEnvironment, or a registration code plus values read through
 * ISettingProvider. In both cases the language id is always that of the invariant culture.
 */
using System;
using System.Globalization;

using CommonServiceLocator;

using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class McInstallationDataFactory
    {
        #region Methods

        /// <summary>
        /// Same as the two-argument overload with an activation id of 0.
        /// </summary>
        public static McInstallationData Create(ActivationData activationData)
        {
            return Create(activationData, 0);
        }

        public static McInstallationData Create(ActivationData activationData, int activationId)
        {
            if (activationData == null)
            {
                throw new ArgumentNullException("activationData");
            }

            // Checked before the environment is resolved, so a missing code fails fast with
            // InvalidOperationException.
            if (activationData.Environment.RegistrationCode == null)
            {
                throw new InvalidOperationException("The registration code is not found.");
            }

            var environment = ServiceLocator.Current.GetInstance<IProductEnvironment>();

            // InstallationId uses the "B" format, a GUID in braces with hyphens, while the
            // registration-code overload copies the stored setting text as it is.
            return new McInstallationData
                       {
                           RegistrationCode = activationData.Environment.RegistrationCode.TextRepresentation,
                           InstallationId = environment.InstallationId.ToString("B"),
                           ProductVersion = environment.ProductVersion,
                           LastActivationId = activationId,
                           Lcid = CultureInfo.InvariantCulture.LCID
                       };
        }

        public static McInstallationData Create(IRegistrationCode registrationCode)
        {
            if (registrationCode == null)
            {
                throw new ArgumentNullException("registrationCode");
            }

            var settingProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();

            var installationId = settingProvider.GetById(Guid.Empty, TenantSetting.InstallationID);
            var systemVersion = settingProvider.GetById(GlobalSetting.McProductVersion);
            // The version joins the product version and the service pack with a dot, so "a.b" and
            // "c" give "a.b.c".
            var productVersion = systemVersion + "." + settingProvider.GetById(GlobalSetting.McServicePackVersion);

            // A null, empty or whitespace installation id throws ApplicationException, although
            // the version settings have already been read by then.
            if (string.IsNullOrWhiteSpace(installationId))
            {
                throw new ApplicationException("The valid installation ID is not present in the database.");
            }

            return new McInstallationData
                       {
                           RegistrationCode = registrationCode.TextRepresentation,
                           InstallationId = installationId,
                           ProductVersion = productVersion,
                           LastActivationId = 0,
                           Lcid = CultureInfo.InvariantCulture.LCID
                       };
        }

        #endregion
    }
}
