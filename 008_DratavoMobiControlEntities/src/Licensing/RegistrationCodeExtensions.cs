using System;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

// ReSharper disable CheckNamespace

namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Contains utility extension methods for <see cref="IRegistrationCode" />.
    /// </summary>
    public static class RegistrationCodeExtensions
    {
        /// <summary>
        /// Gets the <see cref="LicenseData"/> from specified <see cref="IRegistrationCode"/>.
        /// </summary>
        /// <param name="registrationCode">The real <see cref="IRegistrationCode"/> instance.</param>
        /// <returns>The new <see cref="LicenseData"/> built from <paramref name="registrationCode"/> instance.</returns>
        /// <exception cref="System.ArgumentException">The registration code can't be null.</exception>
        public static LicenseData GetLicenseAttributes(this IRegistrationCode registrationCode)
        {
            // A null code throws ArgumentException rather than ArgumentNullException, so callers
            // that catch the narrower type do not catch it.
            if (registrationCode==null)
            {
                throw new ArgumentException("The registration code can't be null.");
            }
            // PremiumDeviceLicenses is filled from DeviceLicenses, so the two properties always
            // come out equal. ProductId is converted to int with a cast.
            var res = new LicenseData
            {
                RegistrationCode = registrationCode.TextRepresentation,
                ServerLicenses = registrationCode.ServerLicenses,
                DeviceLicenses = registrationCode.DeviceLicenses,
                PremiumDeviceLicenses = registrationCode.DeviceLicenses,
                IsTrial = registrationCode.Trial,
                IsSubscription = registrationCode.Subscription,
                ProductId = (int)registrationCode.ProductId
            };
            return res;
        }
    }
}
