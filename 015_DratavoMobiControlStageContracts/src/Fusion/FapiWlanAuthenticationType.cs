namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the authentication types in Fusion profile.
    /// </summary>
    public enum FapiWlanAuthenticationType
    {
        /// <summary>
        ///     No authentication.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        ///     EAP-TLS authentication.
        /// </summary>
        [EnumMember]
        EapTls,

        /// <summary>
        ///     PEAP-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        PeapMschapv2,

        /// <summary>
        ///     PEAP-TLS authentication.
        /// </summary>
        [EnumMember]
        PeapTls,

        /// <summary>
        ///     LEAP authentication.
        /// </summary>
        [EnumMember]
        Leap,

        /// <summary>
        ///     EAP-TTLD-CHAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsChap,

        /// <summary>
        ///     EAP-TTLD-MSCHAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMschap,

        /// <summary>
        ///     EAP-TTLD-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMschapv2,

        /// <summary>
        ///     EAP-TTLS-PAP authentication.
        /// </summary>
        [EnumMember]
        EapTtlsPap,

        /// <summary>
        ///     EAP-TTLS-MD5 authentication.
        /// </summary>
        [EnumMember]
        EapTtlsMd5,

        /// <summary>
        ///     PAEP-GTC authentication.
        /// </summary>
        [EnumMember]
        PeapGtc,

        /// <summary>
        ///     EAP-FAST-MSCHAPV2 authentication.
        /// </summary>
        [EnumMember]
        EapFastMschapv2,

        /// <summary>
        ///     EAP-FAST-TLS authentication.
        /// </summary>
        [EnumMember]
        EapFastTls,

        /// <summary>
        ///     EAP-FAST-GTC authentication.
        /// </summary>
        [EnumMember]
        EapFastGtc,

        /// <summary>
        ///     WAPI certificate authentication.
        /// </summary>
        [EnumMember]
        WapiCertificate,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        AuthenticationPassthrough = 15,
        EAPAKA = 16,
        EAPSIM = 17,
        EAPTLS_WEP = 18,
        FASTSecure = 19,
        MaximumAllowed = 20,
        MicrosoftEap = 21,
        MicrosoftEapTtls = 22,
        MicrosoftPeap = 23,
        MschapV2Mschap = 24,
        NonEapAuthHttpEnabled = 25,
        NonEapAuthHttpsOnly = 26,
        PapPap = 27,
        PeapTlv = 28,
        Pskc = 29,
        Secure80021X = 30,
        TTLSSecure = 31,
        TlsValidate = 32,
        TtlsGtcAccount = 33,
        UnknownEnterprise = 34,
        WPA2Secure = 35,
        WPASecure = 36,
        WapiMagic = 37,
        WinPhoneWpa2Eap = 38,
        WlanAuthenticationEAPNoTunnel = 39,
        WlanAuthenticationKerberos = 40,
        WlanAuthenticationKerberosPEAP = 41,
        WlanAuthenticationKerberosTTLS = 42,
        WlanAuthenticationLeapPEAP = 43,
        WlanAuthenticationLeapTTLS = 44,
        WlanAuthenticationShared = 45,
        WlanAuthenticationWPA2PSK = 46,
        WlanAuthenticationWPAPSK = 47,
        WpaPsk = 48,
        FAPI_WLAN_AUTHENTICATION_TLS_CERTIFICATE = 49,
        FAPI_WLAN_AUTHENTICATION_TTLS_TLS = 50,
        WapiCert = 51,

        // Names the serializers and MobiScan use for the members above.
        EAPFAST = EapFastMschapv2,
        EAPTLS = EapTls,
        EAPTTLS = EapTtlsMschapv2,
        EapFast = EapFastMschapv2,
        FapiNone = None,
        Fast = EapFastMschapv2,
        LEAP = Leap,
        LeapLeap = Leap,
        OPEN = None,
        Open = None,
        PEAP = PeapMschapv2,
        PeapMschapV2 = PeapMschapv2,
        Tls = EapTls,
        TtlsMd5Account = EapTtlsMd5,
        TtlsMschap = EapTtlsMschap,
        TtlsPapAccount = EapTtlsPap,
        Wapi = WapiCertificate,
        WlanAuthenticationEAPFAST = EapFastMschapv2,
        WlanAuthenticationEAPPEAP = PeapMschapv2,
        WlanAuthenticationEAPTLS = EapTls,
        WlanAuthenticationEAPTTLS = EapTtlsMschapv2,
        WlanAuthenticationLeapNoTunnel = Leap,
        WlanAuthenticationOpen = None,
        FAPI_WLAN_AUTHENTICATION_DEFAULT = None,
        FAPI_WLAN_AUTHENTICATION_EAPFAST_GTC = EapFastGtc,
        FAPI_WLAN_AUTHENTICATION_EAPFAST_MSCHAPV2 = EapFastMschapv2,
        FAPI_WLAN_AUTHENTICATION_EAPFAST_TLS = EapFastTls,
        FAPI_WLAN_AUTHENTICATION_EAP_TLS = EapTls,
        FAPI_WLAN_AUTHENTICATION_LEAP = Leap,
        FAPI_WLAN_AUTHENTICATION_PEAP_GTC = PeapGtc,
        FAPI_WLAN_AUTHENTICATION_PEAP_MSCHAPV2 = PeapMschapv2,
        FAPI_WLAN_AUTHENTICATION_PEAP_TLS = PeapTls,
        FAPI_WLAN_AUTHENTICATION_TTLS_CHAP = EapTtlsChap,
        FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAP = EapTtlsMschap,
        FAPI_WLAN_AUTHENTICATION_TTLS_MSCHAPV2 = EapTtlsMschapv2,
        FAPI_WLAN_AUTHENTICATION_TTLS_PAP = EapTtlsPap
    }
}
