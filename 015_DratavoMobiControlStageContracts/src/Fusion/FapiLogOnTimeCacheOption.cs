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
        TimeCacheAbsolute
    }
}
