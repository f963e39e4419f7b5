using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum AdcsProtocol
    {
        /// <summary>
        /// None is 0, so a default value selects no protocol.
        /// </summary>
        None = 0,
        Https = 1,
        DCOM = 2,

        // Names the callers use for the members above; new members at the end.
        Dcom = DCOM,
        Http = Https,
    }
}
