/*
 * Unpacks a signed license and checks its contents, returning a tuple of success flag, license and
 * error message instead of throwing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class LicenseSignedDataExtensions
    {
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static Tuple<bool, LicenseData, string> Validate(this SignedData signedData)
        {
            LicenseData licenseData;
            
            // Any exception from GetData is traced and turned into a failure carrying the
            // exception message. Both failure paths return a null license.
            try
            {
                licenseData = signedData.GetData<LicenseData>();
            }
            catch (Exception ex)
            {
                LicensingUtility.GetActivationTracer().WriteError(ex);
                return new Tuple<bool, LicenseData, string>(false, null, ex.Message);
            }

            // LicenseData.Validate reports success in Item1 and its error text in Item2, which is
            // passed on as Item3 here.
            var result = licenseData.Validate();
            if (!result.Item1)
            {
                return new Tuple<bool, LicenseData, string>(false, null, result.Item2);
            }

            return new Tuple<bool, LicenseData, string>(true, licenseData, null);
        }
    }
}
