using System.Security.Cryptography.X509Certificates;

using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;
using Dratavo.MobiControl.Entities.Rules.AddDevices;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Configuration manager to manage data related to server
    /// </summary>
    public interface IConfigurationSettingsManager
    {
        /// <summary>
        /// Gets the enrollment server address.
        /// </summary>
        /// <param name="deviceAuthenticationMode">The device authentication mode.</param>
        /// <returns>The Uri to enroll the devices.</returns>
        System.Uri GetEnrollmentServerAddress(DeviceAuthenticationMode deviceAuthenticationMode);

        /// <summary>Saves the token.</summary>
        /// <param name="settings">Token generated from Apple Web Services</param>
        void SaveToken(ConfigurationSettings settings);

        /// <summary>
        /// Loads the token.
        /// </summary>
        /// <returns>The configuration settings.</returns>
        ConfigurationSettings LoadToken();

        /// <summary>
        /// Loads the default rule identifier.
        /// </summary>
        /// <returns>Default rule Id</returns>
        int? LoadDefaultRuleId();

        /// <summary>
        /// Saves the certificate.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        /// <returns>Certificate Id</returns>
        int SaveCertificate(X509Certificate certificate);

        /// <summary>
        /// Gets the certificate.
        /// </summary>
        /// <param name="keyStorageOptions">The key storage options.</param>
        /// <returns>The certificate.</returns>
        X509Certificate2 GetCertificate(X509KeyStorageFlags keyStorageOptions);

        /// <summary>
        /// Loads the cursor.
        /// </summary>
        /// <returns>The cursor.</returns>
        string LoadCursor();

        /// <summary>
        /// Saves the cursor.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        void SaveCursor(string cursor);

        /// <summary>Loads the <see cref="ServerSyncSettings"/> instance.</summary>
        /// <returns>The loaded <see cref="ServerSyncSettings"/> instance.</returns>
        ServerSyncSettings LoadServerSyncSettings();

        /// <summary>Saves the <see cref="ServerSyncSettings"/> instance.</summary>
        /// <param name="settings">The <see cref="ServerSyncSettings"/> instance to save.</param>
        void SaveServerSyncSettings(ServerSyncSettings settings);
    }
}
