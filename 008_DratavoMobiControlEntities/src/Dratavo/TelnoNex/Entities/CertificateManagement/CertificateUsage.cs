using Dratavo.TelnoNex.Entities.Utility;

namespace Dratavo.TelnoNex.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateUsage
    {
        /// <summary>
        /// Signing and Encryption are separate bits, so SigningAndEncryption is their combination;
        /// keep new values as powers of two to preserve that.
        /// </summary>
        None = 0,
        Signing = 1,
        Encryption= 2,
        SigningAndEncryption = 3
    }
}
