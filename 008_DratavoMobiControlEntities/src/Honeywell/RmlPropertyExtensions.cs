using System;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    /// <summary>
    /// Provides extensions for <see cref="RmlProperty"/>.
    /// </summary>
    public static class RmlPropertyExtensions
    {
        /// <summary>
        /// Gets the combined value of the property, given the separator.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="separator">The separator.</param>
        /// <returns>The combined value of the property.</returns>
        /// <exception cref="System.ArgumentNullException">property</exception>
        public static string GetCombinedValue(this RmlProperty property, string separator)
        {
            // A null property throws here, instead of being passed on to the helper.
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }

            return RmlInternalHelper.GetCombinedValue(property.Values, separator);
        }

        /// <summary>
        /// Gets the combined value of the property, given the separator.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <returns>The combined value of the property.</returns>
        /// <exception cref="System.ArgumentNullException">property</exception>
        public static string GetCombinedValue(this RmlProperty property)
        {
            // Same as the overload with a separator, with null as the separator.
            return property.GetCombinedValue(null);
        }
    }
}
