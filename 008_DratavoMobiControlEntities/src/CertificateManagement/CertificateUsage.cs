using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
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
        SigningAndEncryption = 3,

        // Names the callers use for the members above; new members at the end.
        Signature = Signing,
        DigitalSignature = Signing,
        DataEncipherment = Encryption,
        KeyEncipherment = Encryption,
        Combined = SigningAndEncryption,
        SigningAndDataEncipherment = SigningAndEncryption,
    }
}
