namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the supported authentication levels.
    /// </summary>
    public enum FusionUIAuthType
    {
        /// <summary>
        ///     Denotes that the authentication is not supported.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     Denotes that the EAP-TLS authentication is supported.
        /// </summary>
        [EnumMember]
        EapTls,

        /// <summary>
        ///     Denotes that the Peap is supported.
        /// </summary>
        [EnumMember]
        Peap,

        /// <summary>
        ///     Denotes that the Leap is supported.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     Denotes that the EAP-TTLS is supported.
        /// </summary>
        [EnumMember]
        EapTtls,

        /// <summary>
        ///     Denotes that the EAP-FAST is supported.
        /// </summary>
        [EnumMember]
        EapFast,

        /// <summary>
        ///     Denotes that the certificate authentication is supported.
        /// </summary>
        [EnumMember]
        Certificate,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        CUSTOM_WPA_WPA2_ENTERPRISE = 7,
        EAP = 8,
        ENTERPRISE = 9,
        ENTERPRISE_WITH_PKC = 10,
        Kerberos = 11,
        PERSONAL = 12,
        Psk = 13,
        RemoteTLS = 14,
        RemoteTLSOnly = 15,
        RemoteUserLogin = 16,
        RemoteUserLoginSS = 17,
        RemoteUserLogon = 18,
        RemoteUserLogonSS = 19,
        Shared = 20,
        WAPI = 21,
        WPA2PSK = 22,

        // Names the serializers and MobiScan use for the members above.
        LEAP = Leap,
        NONE = None,
        Open = None,
        WNone = None,
        CERT = Certificate,
        FAPI_WLAN_AUTHALG_USER1X = Certificate,
        EAP_FAST = EapFast,
        EAP_TLS = EapTls,
        FAPI_WLAN_AUTHALG_EAP_FAST = EapFast,
        FAPI_WLAN_AUTHALG_EAP_TLS = EapTls,
        FAPI_WLAN_AUTHALG_LEAP = Leap,
        FAPI_WLAN_AUTHALG_NONE = None,
        FAPI_WLAN_AUTHALG_PEAP = Peap,
        FAPI_WLAN_AUTHALG_TTLS = EapTtls,
        PEAP = Peap,
        TTLS = EapTtls
    }
}
