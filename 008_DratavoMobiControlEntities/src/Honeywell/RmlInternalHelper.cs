/*
 * Small helpers for joining and filtering string sequences, visible only inside this assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    internal static class RmlInternalHelper
    {
        /// <summary>
        /// The sequence must not be null; a null separator falls back to
        /// RmlConstants.DefaultValueSeparator.
        /// </summary>
        internal static string GetCombinedValue(IEnumerable<string> values, string separator)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            return values.Join(separator ?? RmlConstants.DefaultValueSeparator);
        }

        /// <summary>
        /// The null check runs at call time, but null items are dropped lazily as the result is
        /// enumerated; empty strings are kept.
        /// </summary>
        internal static IEnumerable<string> FilterValues(IEnumerable<string> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            return values.Where(item => item != null);
        }
    }
}
