using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
	/// <summary>
	/// Provides extension methods for the <see cref="DevicePropertyName"/> collection.
	/// </summary>
	public static class DevicePropertyNameCollectionExtensions
	{
        /// <summary>
        /// Converts a collection of <see cref="DevicePropertyName"/> objects to comma-separated string.
        /// </summary>
        /// <param name="collection">Collection of <see cref="DevicePropertyName"/> objects.</param>
        /// <returns>Returns a comma-separated string or empty string if collection is empty.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="collection"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="collection"/> contains a <c>null</c> element.</exception>
        public static string ToCommaSeparatedString(this ICollection<DevicePropertyName> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // Null elements are rejected before the join so that name.Value cannot fail.
            if (collection.Any(item => item == null))
            {
                throw new ArgumentException("The collection contains a null element.", "collection");
            }

            // Each value is wrapped in single quotes. For example, A and B become 'A', 'B', and an
            // empty collection gives an empty string. Quotes inside values are not escaped.
            return collection.Count > 0 ? "'" + collection.Select(name => name.Value).Join("', '") + "'" : string.Empty;
        }
    }
}
