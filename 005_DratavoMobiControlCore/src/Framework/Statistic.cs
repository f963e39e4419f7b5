/*
 * Exposes a dictionary handed in by the caller as a read-only statistic, passing Keys, Values and
 * the indexer straight through to it.
 */
using System;
using System.Collections.Generic;

using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Framework
{
    public sealed class Statistic<TKey, TValue> : IStatistic<TKey, TValue>
    {
        #region Fields

        private readonly Dictionary<TKey, TValue> _dictionary;

        #endregion



        #region Construction

        /// <summary>
        /// Keeps the caller's dictionary reference rather than a copy, so later changes made
        /// through that reference show through the statistic.
        /// </summary>
        public Statistic(Dictionary<TKey, TValue> dictionary)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException("dictionary");
            }

            _dictionary = dictionary;
        }

        #endregion



        #region Properties

        public IEnumerable<TKey> Keys
        {
            get { return _dictionary.Keys; }
        }

        public IEnumerable<TValue> Values
        {
            get { return _dictionary.Values; }
        }

        public TValue this[TKey key]
        {
            get { return _dictionary[key]; }
        }

        #endregion
    }
}
