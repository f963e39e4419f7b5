/*
 * Builds ActivationData from the stored settings and attaches the stored signed license only when
 * it passes validation.
 */
using System;
using System.Globalization;
using System.IO;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class ActivationDataFactory
    {
        public static ActivationData Create(CultureInfo culture)
        {
            var environment = ActivationEnvironmentFactory.Create(culture);
            var activationData = new ActivationData { Environment = environment };

            // Without a registration code no license is read at all. With one but no stored
            // license, or an invalid one, License stays null, so GetCurrentState falls back to the
            // grace expiry.
            if (environment.RegistrationCode != null)
            {
                var signedLicenseData = LicenseSignedDataUtility.ReadFromDatabase();
                if (signedLicenseData == null)
                {
                    return activationData;
                }

                var result = signedLicenseData.Validate();
                if (result.Item1)
                {
                    activationData.SignedLicenseData = signedLicenseData;
                    activationData.License = result.Item2;
                }
                else
                {
                    // A failed validation is traced with its message from Item3, and the data is
                    // still returned without license fields.
                    LicensingUtility.GetActivationTracer().WriteError(result.Item3);
                }
            }

            return activationData;
        }
    }
}
