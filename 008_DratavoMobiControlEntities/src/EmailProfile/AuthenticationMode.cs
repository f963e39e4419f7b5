namespace Dratavo.MobiControl.Entities.EmailProfile
{
    using Dratavo.MobiControl.Entities.Utility;

    /// <summary>
    /// Exported only to JavaScript, not to contracts, unlike the other email profile enums.
    /// </summary>
    [Export(ExportDestinations.JavaScript)]
    public enum AuthenticationMode
    {
        Anonymous,
        Basic,
        NTLM,
        Digest,
        Kerberos,
        Negotiate,

        // Names the callers use for the members above; new members at the end.
        NoAuthentication = Anonymous,
        Ntlm = NTLM,
    }
}
