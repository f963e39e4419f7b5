using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificationAuthorityType
    {
        /// <summary>
        /// Stored and exported as numbers, so existing values must not be renumbered.
        /// </summary>
        None = 0,
        ADCS = 1,
        Entrust = 2,
        VeriSign = 3,
        GenericScep = 4,
        SymantecPKI = 5,

        // Names the callers use for the members above; new members at the end.
        Adcs = ADCS,
        PublicKeyInfrastructure = ADCS,
    }
}
