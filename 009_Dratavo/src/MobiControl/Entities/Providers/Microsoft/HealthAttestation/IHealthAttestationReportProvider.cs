using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;

namespace Dratavo.MobiControl.Entities.Providers.Microsoft.HealthAttestation
{
    /// <summary>
    /// Device health attestation reports.
    /// </summary>
    public interface IHealthAttestationReportProvider
    {
        /// <summary>
        /// Gets a collection of <see cref="HealthAttestationReport"/> by specified ids.
        /// </summary>
        /// <param name="ids">A collection of ids</param>
        /// <returns>A collection of < see cref="HealthAttestationReport"/></returns>
        HealthAttestationReport[] GetWithIds(int[] ids);

        /// <summary>
        /// Gets a collection of <see cref="HealthAttestationReport"/> by specified device id and number of reports.
        /// </summary>
        /// <param name="deviceId">Value specifies the device id</param>
        /// <param name="numberReports">Value specifies the number of reports.</param>
        /// <returns>A collection of < see cref="HealthAttestationReport"/></returns>
        int[] FindWithDeviceId(int deviceId, int numberReports);

        /// <summary>
        /// Saves the changes made to a health attestation report.
        /// </summary>
        void SaveChanges(Change<HealthAttestationReport>[] changes);
    }
}
