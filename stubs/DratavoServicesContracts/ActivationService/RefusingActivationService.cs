// Stand-in for the vendor's activation service (the licence server), which can't be had: it refuses
// every request with the fault the real service sends, so no licence is ever issued or updated here.
using System.ServiceModel;

namespace Dratavo.MobiControl.DratavoServicesContracts.ActivationService
{
    public class RefusingActivationService : IActivationService
    {
        public SignedData GetLicenseData(McInstallationData installationData)
        {
            throw Refusal();
        }

        public SignedData CheckForLicenseUpdateData(McInstallationData installationData)
        {
            throw Refusal();
        }

        public SignedData ReportLicenseKeyIssue(McInstallationData installationData, LicenseKeyFailureInfo failureInfo)
        {
            throw Refusal();
        }

        internal static FaultException<ServerError> Refusal()
        {
            const string text = "The activation service refuses this installation: the vendor's licence server is not available.";
            return new FaultException<ServerError>(new ServerError { Text = text, LogText = text }, text);
        }
    }
}
