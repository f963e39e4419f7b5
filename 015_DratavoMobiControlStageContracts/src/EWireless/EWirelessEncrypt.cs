namespace Dratavo.MobiControlStage.Contracts.Data.EWireless
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the types of encryption algorithms in EWeireless profile.
    /// </summary>
    public enum EWirelessEncrypt
    {
        /// <summary>
        ///     No encryption.
        /// </summary>
        [EnumMember]
        Disabled,

        /// <summary>
        ///     WEP64 encryption.
        /// </summary>
        [EnumMember]
        Wep64,

        /// <summary>
        ///     WEP128 encryption.
        /// </summary>
        [EnumMember]
        Wep128,

        /// <summary>
        ///     TKIP encryption.
        /// </summary>
        [EnumMember]
        Tkip,

        /// <summary>
        ///     AES/CCMP encryption.
        /// </summary>
        [EnumMember]
        AesCcmp
    }
}
