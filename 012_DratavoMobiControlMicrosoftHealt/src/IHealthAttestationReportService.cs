/*
 * Contract for requesting a device's health attestation report and fetching its last report by
 * device number.
 */
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;

namespace Dratavo.MobiControl.Microsoft.HealthAttestation
{
    public interface IHealthAttestationReportService
    {
        void RequestReport(DeviceIdentity deviceIdentity);

        HealthAttestationReport GetLastReport(int deviceId);
    }
}
