namespace Dratavo.MobiControl.Entities.SecurityTokens
{
    /// <summary>
    /// Specifies the security token service certificate role.
    /// </summary>
    public enum SecurityTokenServiceCertificateRole
    {
        /// <summary>
        /// The certificate is used for encryption or signing.
        /// </summary>
        EncryptionAndSigning = 0,

        /// <summary>
        /// The certificate is used for encryption.
        /// </summary>
        Encryption = 1,

        /// <summary>
        /// The certificate is used for signing.
        /// </summary>
        Signing = 2,

        /// <summary>
        /// The certificate is the root cert of the enterprise token singing cert
        /// </summary>
        Root = 3,

        // Names the callers use for the members above; new members at the end.
        All = EncryptionAndSigning,
    }
}
