namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    using System.Runtime.Serialization;

    /// <summary>
    ///     Defines the Fusion profile time stamp option.
    /// </summary>
    public enum FapiLogOnTimeCacheOption
    {
        /// <summary>
        /// Serialized by name, so renaming breaks stored profiles.
        /// </summary>
        [EnumMember]
        TimeCacheInterval,

        /// <summary>
        /// Value 1; TimeCacheInterval is the default.
        /// </summary>
        [EnumMember]
        TimeCacheAbsolute,

        // Members the serializers and MobiScan name that stand for no member above (new numbers).
        HOURGLASS_TIMER = 2,

        // Names the serializers and MobiScan use for the members above.
        CacheInterval = TimeCacheInterval,
        Disable = TimeCacheInterval,
        FapiCacheInterval = TimeCacheInterval,
        LogOnPrompt = TimeCacheAbsolute,
        FAPI_LOGONTIME_CACHEOPTION_AT = TimeCacheAbsolute,
        FAPI_LOGONTIME_CACHEOPTION_INTERVAL = TimeCacheInterval,
        LOGON_PROMPTS = TimeCacheAbsolute
    }
}
