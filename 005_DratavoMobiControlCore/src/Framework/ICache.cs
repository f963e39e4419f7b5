namespace Dratavo.MobiControl.Core.Framework
{
    using System;

    /// <summary>
    /// Simple cache mechanism that retrieves the given data from the
    /// provider and then caches it.
    /// </summary>
    public interface ICache<TValue>
    {
        /// <summary>
        /// Gets the cached value, refreshing it if needed, or otherwise
        /// just returning the in-memory object
        /// </summary>
        TValue GetValue(Func<TValue> provider);

        /// <summary>
        /// Clears the in-heap cache of the value, causing the next call 
        /// to GetValue() to re-fetch the data from the provider
        /// </summary>
        void Clear();
    }
}
