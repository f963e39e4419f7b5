namespace Dratavo.MobiControlStage.Contracts.Data.Fusion
{
    /// <summary>
    ///     Defines the network types.
    /// </summary>
    public enum FapiWlanNetworkType
    {
        /// <summary>
        ///     Defines Infrastructure network type.
        /// </summary>
        Infrastructure,

        /// <summary>
        ///     Defines IBSS network type.
        /// </summary>
        Ibss,

        /// <summary>
        ///     Defines AutoUnknown network type.
        /// </summary>
        AutoUnknown
    }
}
