namespace Dratavo.MobiControlStage.Contracts.Data.Summit
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the modes to authenticate network.
    /// </summary>
    public enum SummitWepType
    {
        /// <summary>
        ///     No encryption.
        /// </summary>
        [EnumMember]
        WepOff,

        /// <summary>
        ///     WEP encryption.
        /// </summary>
        [EnumMember]
        WepOn,

        /// <summary>
        ///     Automatically detect authentication.
        /// </summary>
        [EnumMember]
        WepAuto,

        /// <summary>
        ///     WPA pre-shared key phrase.
        /// </summary>
        [EnumMember]
        WpaPsk,

        /// <summary>
        ///     WPA encrypted with TKIP.
        /// </summary>
        [EnumMember]
        WpaTkip,

        /// <summary>
        ///     IEEE 802.11i pre-shared key phrase.
        /// </summary>
        [EnumMember]
        Wpa2Psk,

        /// <summary>
        ///     WPA encrypted with AES.
        /// </summary>
        [EnumMember]
        Wpa2Aes,

        /// <summary>
        ///     CCKM encrypted with TKIP.
        /// </summary>
        [EnumMember]
        CckmTkip,

        /// <summary>
        ///     WEP encrypted with CCKM.
        /// </summary>
        [EnumMember]
        WepCkip,

        /// <summary>
        ///     Automatically detect authentication with CCKM.
        /// </summary>
        [EnumMember]
        WepAutoCkip,

        /// <summary>
        ///     CCKM encrypted with AES.
        /// </summary>
        [EnumMember]
        CckmAes,

        // Names the serializers and MobiScan use for the members above.
        Ccmp = Wpa2Psk,
        Tkip = WpaPsk,
        Wep128 = WepOn,
        Wep64 = WepAuto,
        WepEnabled = WepOn,
        WepKeyEnabled = WepAuto,
        Wep_Open = WepOn,
        Wep_Shared = WepAuto,
        Wep_WPA = WpaPsk,
        Wep_WPA2 = Wpa2Psk,
        WEP = WepOn,
        WPA2_WEP = WepAuto,
        WPA_PSK_CCMP = Wpa2Psk,
        WPA_PSK_TKIP = WpaPsk
    }
}
