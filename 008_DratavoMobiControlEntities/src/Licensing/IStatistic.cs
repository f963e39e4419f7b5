using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Represented licensing statistics
    /// </summary>
    /// <typeparam name="TKey">The type of keys.</typeparam>
    /// <typeparam name="TValue">The type of values.</typeparam>
    public interface IStatistic<TKey, out TValue>
    {
        /// <summary>
        /// Gets the keys.
        /// </summary>
        /// <value>
        /// The keys.
        /// </value>
        IEnumerable<TKey> Keys { get; }

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        IEnumerable<TValue> Values { get; }

        /// <summary>
        /// Gets the <see cref="TValue"/> with the specified key.
        /// </summary>
        /// <value>
        /// The <see cref="TValue"/>.
        /// </value>
        /// <param name="key">The key.</param>
        /// <returns>A value for key.</returns>
        TValue this[TKey key] { get; }
    }
}
