namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Selects how a provider caches data it reads; the numeric values are explicit, so stored or
    /// serialized values stay stable if members are reordered.
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        /// Indicates that the provider applies no caching on the read data.
        /// </summary>
        NoCache = 0,

        /// <summary>
        /// Indicates that the provider applies AppFabric caching on the read data.
        /// </summary>
        AppFabric = 1
    }
}
