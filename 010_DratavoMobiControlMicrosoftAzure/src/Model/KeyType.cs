namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    /// <summary>
    /// Specifies the Key type.
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Signing.
        /// </summary>
        Signing = 1,

        /// <summary>
        /// Encryption.
        /// </summary>
        Encryption = 2
    }
}
