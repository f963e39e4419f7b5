using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    /// <summary>
    /// Provides extensions for <see cref="RmlPropertyCollection"/>.
    /// </summary>
    public static class RmlPropertyCollectionExtensions
    {
        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Value of the property.</returns>
        /// <exception cref="System.ArgumentNullException">collection</exception>
        public static IEnumerable<string> GetPropertyValues(this RmlPropertyCollection collection, string propertyName)
        {
            // Only the collection is checked; propertyName is passed through to GetProperties as
            // it is.
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // All matching properties are used, not just the first, so a repeated property
            // contributes every one of its values.
            var matchingProperties = collection.GetProperties(propertyName);
            // ToArray materialises the values at once, so the result does not change if the
            // collection changes later. No match gives an empty array, not null.
            var result = matchingProperties.SelectMany(item => item.Values).ToArray();

            return result;
        }

        /// <summary>
        /// Gets the combined value of the property, given the separator.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="separator">The separator.</param>
        /// <returns>Combined value of the property.</returns>
        /// <exception cref="System.ArgumentNullException">collection</exception>
        public static string GetCombinedValue(
            this RmlPropertyCollection collection,
            string propertyName,
            string separator)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            var matchingProperties = collection.GetProperties(propertyName);

            // Unlike GetPropertyValues, a missing property gives null rather than an empty result.
            // This lets callers tell "absent" apart from "present but empty".
            if (!matchingProperties.Any())
            {
                return null;
            }

            var values = matchingProperties.SelectMany(item => item.Values).ToArray();

            return RmlInternalHelper.GetCombinedValue(values, separator);
        }

        /// <summary>
        /// Gets the combined value of the property, given the separator.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Combined value of the property.</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static string GetCombinedValue(this RmlPropertyCollection collection, string propertyName)
        {
            // Passes a null separator, so the combining behaviour is whatever RmlInternalHelper
            // does for null.
            return collection.GetCombinedValue(propertyName, null);
        }
    }
}
