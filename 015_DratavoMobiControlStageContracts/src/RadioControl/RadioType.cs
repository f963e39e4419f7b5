namespace Dratavo.MobiControlStage.Contracts.Data.RadioControl
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines radio types.
    /// </summary>
    public enum RadioType
    {
        /// <summary>
        ///     Zero configuration radio type.
        /// </summary>
        [EnumMember]
        ZeroConfiguration,

        /// <summary>
        ///     Symmit radio type.
        /// </summary>
        [EnumMember]
        Summit,

        /// <summary>
        ///     APN configuration radio type.
        /// </summary>
        [EnumMember]
        ApnConfiguration,

        /// <summary>
        ///     Fusion radio type.
        /// </summary>
        [EnumMember]
        Fusion,

        /// <summary>
        ///     Devicescape radio type.
        /// </summary>
        [EnumMember]
        Devicescape,

        /// <summary>
        ///     Funk radio type.
        /// </summary>
        [EnumMember]
        IntermecFunk,

        /// <summary>
        ///     DensoBhtWlan radio type.
        /// </summary>
        [EnumMember]
        DensoBhtWlan,

        /// <summary>
        ///     EWirelessProfile radio type.
        /// </summary>
        [EnumMember]
        EWirelessProfile,

        /// <summary>
        ///     AndroidWlan radio type.
        /// </summary>
        [EnumMember]
        AndroidWlan,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        Software = 9,
        WLAN = 11,

        // Names the serializers and MobiScan use for the members above.
        AndroidWifiGeneric = AndroidWlan,
        WfcWireless = EWirelessProfile,
        ApnConfig = ApnConfiguration,
        DeviceScape = Devicescape,
        Intermec = IntermecFunk,
        SummitWireless = Summit,
        ZeroConfig = ZeroConfiguration,
        DENSO_BHT_WLAN = DensoBhtWlan,
        DSA = Devicescape,
        EWIRELESS = EWirelessProfile,
        FUNK = IntermecFunk,
        FUSION_WLAN = Fusion,
        GPRS = ApnConfiguration,
        ZEROCONFIG_WLAN = ZeroConfiguration
    }
}
