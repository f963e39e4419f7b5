using System;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// The database function is called only on a cache miss; lastWriteTime lets a stale cached copy
    /// be told apart from the current file.
    /// </summary>
    public interface IFileCacheContainer
    {
        /// <summary>
        ///     Returns stream from cache if it exists, or reads from the store, saves to cache and then return.
        /// </summary>
        /// <param name="fileId">File id</param>
        /// <param name="lastWriteTime">Last file modification date</param>
        /// <param name="getArrayFromDatabaseFunc">
        ///     Function to read file from the store
        /// </param>
        /// <returns>File as stream</returns>
        CacheableStream GetStream(int fileId, DateTime lastWriteTime, Func<int, byte[]> getArrayFromDatabaseFunc);
    }
}
