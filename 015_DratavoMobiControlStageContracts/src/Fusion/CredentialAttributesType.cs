namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Fusion profile credential attributes.
    /// </summary>
    public enum CredentialAttributesType
    {
        /// <summary>
        ///     User prompts for password every time profile is being used.
        /// </summary>
        [EnumMember]
        FapiRequireUserCertificate,

        /// <summary>
        ///     The profile is always using certificate stored in device's certificate storage type to authenticate.
        /// </summary>
        [EnumMember]
        FapiSpecifyUserCertificateLocal,

        /// <summary>
        ///     The profile is always uses server certificate stored in device's certificate store to authenticate server.
        /// </summary>
        [EnumMember]
        FapiSpecifyServerCertificateLocal,

        /// <summary>
        ///     Enables server certificate validation.
        /// </summary>
        [EnumMember]
        FapiValidateServerCertificate,

        /// <summary>
        ///     Fusion will authenticate again the specified Token cache setting always
        ///     request for a new token from its authentication provider.
        /// </summary>
        [EnumMember]
        FapiEnableSecureTunnelCredentials,

        /// <summary>
        ///     The profile to authenticate is a user profile rather than the default device profile.
        /// </summary>
        [EnumMember]
        FapiSpecifyProfileTypeAsUserProfile,

        /// <summary>
        ///     Fusion will request the radio driver to perfom server certificate verification.
        /// </summary>
        [EnumMember]
        FapiRequireServerCertificate,

        /// <summary>
        ///     Indicates the use of a hardware token password.
        /// </summary>
        [EnumMember]
        FapiUseTokenPassword
    }
}
