/*
 * Maps COM-facing licensing interfaces onto the internal request type and the activation-service
 * contract by copying fields.
 */
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;

namespace Dratavo.MobiControl.Core.Licensing.Com
{
    internal static class ComInterfaceConverter
    {
        /// <summary>
        /// Only LicenseType is copied; a null argument throws NullReferenceException.
        /// </summary>
        public static LicenseRequest Convert(ILicenseObjectRequest licenseObjectRequest)
        {
            return new LicenseRequest
            {
                LicenseType = licenseObjectRequest.LicenseType
            };
        }

        /// <summary>
        /// Identity becomes KeyIdentifier and LicenseType becomes KeyType; DeviceId and
        /// ErrorDescriptor keep their names.
        /// </summary>
        public static DratavoServicesContracts.ActivationService.LicenseKeyFailureInfo Convert(ILicenseFailureReport failureReport)
        {
            return new DratavoServicesContracts.ActivationService.LicenseKeyFailureInfo
            {
                KeyIdentifier = failureReport.Identity,
                DeviceId = failureReport.DeviceId,
                ErrorDescriptor = failureReport.ErrorDescriptor,
                KeyType = failureReport.LicenseType
            };
        }
    }
}
