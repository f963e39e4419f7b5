using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// Defines a lazy-loading, enumerable collection.
    /// </summary>
    public interface ILazyLoadingCollection<T> : ICollection<T>
    {
        /// <summary>
        /// Fires when the collection is explicitly loaded. 
        /// </summary>
        event EventHandler Loaded;

        /// <summary>
        /// Gets an indicator that the collection has been loaded.
        /// </summary>
        bool IsLoaded { get; }
    }
}
