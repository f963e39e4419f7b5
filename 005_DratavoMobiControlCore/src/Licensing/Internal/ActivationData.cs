/*
 * Groups the license data, its signed form and the activation environment that
 * ActivationServiceProxy gets from its provider delegate.
 */
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal class ActivationData
    {
        public LicenseData License { get; set; }

        public SignedData SignedLicenseData { get; set; }

        public ActivationEnvironment Environment { get; set; }
    }
}
