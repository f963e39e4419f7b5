using System.IO;

using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Configuration Service, contains all the logic for configuration TelnoNex DEP service.
    /// </summary>
    public interface IConfigurationService
    {
        /// <summary>
        /// Download public key.
        /// </summary>
        /// <returns>Public key file which has to be uploaded to Apple DEP.</returns>
        Stream DownloadPublicKey();

        /// <summary>
        /// Save token json file.
        /// </summary>
        /// <param name="tokenFileStream">token json stream.</param>
        void SaveToken(Stream tokenFileStream);

        /// <summary>
        /// Gets the token info.
        /// </summary>
        /// <returns><see cref="ConfigurationTokenInfo"/> which has expiry time.</returns>
        ConfigurationTokenInfo GetTokenInfo();
    }
}
