namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    /// <summary>
    /// The mode of bind to ldap server
    /// </summary>
    public enum AuthenticationType
    {
        /// <summary>
        /// The connection to Ldap server will authenticate anonymously.
        /// </summary>
        Anonymous = 0,

        /// <summary>
        /// The connection to Ldap server will authenticate with user name and password
        /// that is specified explicit.
        /// </summary>
        Basic = 1,

        /// <summary>
        /// The connection to Ldap server will authenticate with user name and password
        /// that is current user, calling run under.
        /// </summary>
        Negotiate = 2
    }    

    /// <summary>
    /// The type of folder structure used by the context 
    /// provider that the directory service is based.
    /// </summary>
    [Dratavo.MobiControl.Entities.Utility.Export(Dratavo.MobiControl.Entities.Utility.ExportDestinations.Contracts | Dratavo.MobiControl.Entities.Utility.ExportDestinations.JavaScript)]
    public enum ContextProviderType
    {
        /// <summary>
        /// Context provider is undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Context provider is active directory.
        /// </summary>
        ActiveDirectory = 1,

        /// <summary>
        /// Context provider is open directory.
        /// </summary>
        OpenDirectory = 2,

        /// <summary>
        /// Context provider is domino directory.
        /// </summary>
        Domino = 3,
        /// <summary>
        /// Newer than the other providers and carries no description; its number must stay 4
        /// because providers are exported by number.
        /// </summary>
        AzureActiveDirectory = 4
    }

    /// <summary>
    /// Chooses whether the connection to the directory server uses SSL.
    /// </summary>
    public enum EncryptionType
    {
        None = 0,
        Ssl = 1
    }
    /// <summary>
    /// Ldap Error codes.
    /// </summary>
    public static class LdapConnectionErrorCodes
    {
        /// <summary>
        /// Indicates a LDAP_INVALID_CREDENTIALS error.
        /// </summary>
        public const int InvalidLogOn = 0x31;

        /// <summary>
        ///  Indicates a LDAP_SERVER_DOWN error.
        /// </summary>
        public const int ServerUnavailable = 0x51;
    }
}
