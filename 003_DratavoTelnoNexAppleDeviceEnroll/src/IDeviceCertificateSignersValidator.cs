using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Validates device certificate signers chain.
    /// </summary>
    public interface IDeviceCertificateSignersValidator
    {
        /// <summary>
        /// Validates device certificate signing chain.
        /// </summary>
        /// <param name="deviceCertificateSigners">The device certificate signers.</param>
        void Validate(X509Certificate2Collection deviceCertificateSigners);
    }
}
