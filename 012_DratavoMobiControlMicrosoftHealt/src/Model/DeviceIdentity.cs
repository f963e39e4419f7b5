/*
 * Immutable bundle of a device's numeric id, string id, health certificate and nonce, which is
 * passed when a report is requested.
 */
namespace Dratavo.MobiControl.Microsoft.HealthAttestation.Model
{
    public class DeviceIdentity
    {
        /// <summary>
        /// Values are stored exactly as given, with no null or range checks.
        /// </summary>
        public DeviceIdentity(int deviceId, string devId, string healthCertificate, string nonce)
        {
            DeviceId = deviceId;
            DevId = devId;
            HealthCertificate = healthCertificate;
            Nonce = nonce;
        }

        public int DeviceId { get; private set; }

        public string DevId { get; private set; }

        public string HealthCertificate { get; private set; }

        public string Nonce { get; private set; }
    }
}
