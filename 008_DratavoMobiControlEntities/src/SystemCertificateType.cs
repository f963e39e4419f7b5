/*
 * System certificate kinds grouped by source into value bands: MobiControl at 1–9, Enterprise at
 * 101–107 and Trusted at 201–203, with None as zero; the hundreds digit identifies the band.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum SystemCertificateType
    {
        None = 0,

        MobiControlRoot = 1,
        MobiControlServer = 2,
        MobiControlManager = 3,
        MobiControlIntermediate = 4,
        MobiControlProfileSigning = 5,
        MobiControlCloudLink = 6,
        MobiControlPrinterAdministrationClient = 7,
        MobiControlOAuthAuthorizationServer = 8,
        MobiControlOAuthResourceServer = 9,

        /// <summary>
        /// Enterprise values reuse the MobiControl last digit where a counterpart exists, e.g. 105
        /// matches ProfileSigning at 5.
        /// </summary>
        EnterpriseRoot = 101,
        EnterpriseServer = 102,
        EnterpriseManager = 103,
        EnterpriseProfileSigning = 105,
        EnterprisePrinterAdministrationClient = 107,

        /// <summary>
        /// The Trusted band has only root, server and manager.
        /// </summary>
        TrustedRoot = 201,
        TrustedServer = 202,
        TrustedManager = 203,

        // Names the callers use for the members above; new members at the end.
        RootAuthority = MobiControlRoot,
        Server = MobiControlServer,
        /// <summary>
        /// Server, Internal and MobiControlServerSHA256 all equal 2, so a stored value cannot tell
        /// them apart.
        /// </summary>
        Internal = MobiControlServer,
        MobiControlServerSHA256 = MobiControlServer,
        Manager = MobiControlManager,
        ProfileSigning = MobiControlProfileSigning,
        CloudLink = MobiControlCloudLink,
        ManagementRootAuthority = EnterpriseRoot,
        ManagementServer = EnterpriseServer,
        Ssl = EnterpriseServer,
        ExternalRootAuthority = TrustedRoot,
        ExternalServer = TrustedServer,
        SslForMc = TrustedServer,
    }
}
