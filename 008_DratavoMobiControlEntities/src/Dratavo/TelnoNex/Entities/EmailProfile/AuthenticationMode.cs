namespace Dratavo.TelnoNex.Entities.EmailProfile
{
    using Dratavo.TelnoNex.Entities.Utility;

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
        Negotiate
    }
}
