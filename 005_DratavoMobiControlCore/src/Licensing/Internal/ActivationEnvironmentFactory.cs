/*
 * Reads the tenant's grace expiry, welcome-screen flag and registration code into an
 * ActivationEnvironment for the given culture, substituting defaults for missing values.
 */
using System;
using System.Globalization;
using CommonServiceLocator;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class ActivationEnvironmentFactory
    {
        public static ActivationEnvironment Create(CultureInfo culture)
        {
            var settingsProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();

            var gracePeriodExpiryDate = settingsProvider.GetFromEncryptedPosixDate(TenantSetting.GracePeriodExpiryDate);
            var disableWelcomeScreenText = settingsProvider.GetById(Guid.Empty, TenantSetting.DisableWelcomeScreen);

            // A missing grace date becomes Posix.InitialDate and blank welcome-screen text becomes
            // 0. Any other text must be an integer, because Convert.ToInt32 throws FormatException
            // otherwise.
            return new ActivationEnvironment
            {
                Culture = culture,
                GracePeriodExpiryDate = gracePeriodExpiryDate.HasValue ? gracePeriodExpiryDate.Value : Posix.InitialDate,
                DisableWelcomeScreen = string.IsNullOrWhiteSpace(disableWelcomeScreenText) ? 0 : Convert.ToInt32(disableWelcomeScreenText, CultureInfo.InvariantCulture),
                RegistrationCode = GetRegistrationCode(settingsProvider.GetById(Guid.Empty, TenantSetting.RegistrationCode))
            };
        }

        /// <summary>
        /// Returns null for blank text, for text that RegistrationCode.TryParse rejects, or for a
        /// code whose ProductId differs from the running product's code. A null result makes
        /// GetCurrentState report Clean.
        /// </summary>
        private static IRegistrationCode GetRegistrationCode(string registrationCodeText)
        {
            var productEnvironment = ServiceLocator.Current.GetInstance<IProductEnvironment>();

            if (string.IsNullOrWhiteSpace(registrationCodeText))
            {
                return null;
            }

            var rc = RegistrationCode.TryParse(registrationCodeText);
            if (rc == null)
            {
                return null;
            }

            if (rc.ProductId != productEnvironment.ProductCode)
            {
                return null;
            }

            return rc;
        }
    }
}
