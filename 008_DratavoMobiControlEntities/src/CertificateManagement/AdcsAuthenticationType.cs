using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum AdcsAuthenticationType
    {
        /// <summary>
        /// None is 0 and has no LocalizedDescription, unlike the other types.
        /// </summary>
        None = 0,
        [LocalizedDescription("s_lbl_certCertificate")]
        Certificate = 1,
        [LocalizedDescription("s_lbl_certUserNamePassword")]
        UserNamePassword = 2,
        [LocalizedDescription("s_lbl_certKerberos")]
        Kerberos = 3,

        // Names the callers use for the members above; new members at the end.
        Windows = Kerberos,
        Basic = UserNamePassword,
    }
}
