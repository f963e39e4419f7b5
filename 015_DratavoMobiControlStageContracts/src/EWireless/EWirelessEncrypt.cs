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
        AesCcmp,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        CKIP = 5,

        // Names the serializers and MobiScan use for the members above.
        AES = AesCcmp,
        None = Disabled,
        TKIP = Tkip,
        WEP = Wep64,
        WEP104 = Wep128,
        WEP40 = Wep64,
        NONE = Disabled,
        WEP128 = Wep128,
        WEP64 = Wep64
    }
}
