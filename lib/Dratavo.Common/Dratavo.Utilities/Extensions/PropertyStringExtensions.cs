/*
 * Renders an object as readable text by walking it recursively. Simple values are written
 * directly, sequences become bracketed lists, and other objects list their readable, non-indexed
 * properties. One StringBuilder is passed through every Render call, and depth grows by one per
 * nesting level. Below the root, values at MaximumDepth or with RenderComplexProperties off fall
 * back to Convert.ToString. The options also choose non-public members, alphabetical order and a
 * leading type name.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Dratavo.Utilities.Extensions
{
    public static class PropertyStringExtensions
    {
        /// <summary>
        /// The root is depth 0, so a nested object at depth 3, such as the value of root.A.B.C, is
        /// written as Convert.ToString instead of being expanded, which also ends recursion on
        /// cyclic references.
        /// </summary>
        private const int MaximumDepth = 3;

        private static readonly ToPropertyStringOptions DefaultOptions = new ToPropertyStringOptions();

        /// <summary>
        /// Renders a value with its properties, e.g. <c>{ Name = "a", Count = 2 }</c>; simple values as
        /// themselves (strings quoted), sequences as <c>[a, b]</c>, [Secure] properties as <c>***</c>.
        /// </summary>
        public static string ToPropertyString(this object value, ToPropertyStringOptions options = null)
        {
            var builder = new StringBuilder();
            Render(builder, value, options ?? DefaultOptions, 0, true);
            return builder.ToString();
        }

        private static void Render(StringBuilder builder, object value, ToPropertyStringOptions options, int depth, bool isRoot)
        {
            if (value == null)
            {
                builder.Append("null");
                return;
            }

            var type = value.GetType();
            // A char is quoted like a string, so it is caught here before the IsPrimitive test
            // below.
            if (value is string || value is char)
            {
                builder.Append('"').Append(value).Append('"');
                return;
            }

            if (type.IsPrimitive || type.IsEnum || value is decimal || value is Guid || value is TimeSpan)
            {
                builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                return;
            }

            if (value is DateTime)
            {
                builder.Append(((DateTime)value).ToString("o", CultureInfo.InvariantCulture));
                return;
            }

            if (value is DateTimeOffset)
            {
                builder.Append(((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture));
                return;
            }

            // The root always expands, even with RenderComplexProperties off; the option only
            // stops nested values. Strings were handled above, so they never reach the sequence
            // branch.
            if (!isRoot && (depth >= MaximumDepth || !options.RenderComplexProperties))
            {
                builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                return;
            }

            var sequence = value as IEnumerable;
            if (sequence != null)
            {
                builder.Append('[');
                var first = true;
                foreach (var item in sequence)
                {
                    if (!first)
                    {
                        builder.Append(", ");
                    }

                    first = false;
                    Render(builder, item, options, depth + 1, false);
                }

                builder.Append(']');
                return;
            }

            if (isRoot && options.RenderRootActualType)
            {
                builder.Append(type.Name).Append(' ');
            }

            var flags = BindingFlags.Instance | BindingFlags.Public;
            if (options.IncludeNonPublicMembers)
            {
                flags |= BindingFlags.NonPublic;
            }

            var properties = type.GetProperties(flags).Where(p => p.CanRead && p.GetIndexParameters().Length == 0);
            if (options.SortMembersAlphabetically)
            {
                properties = properties.OrderBy(p => p.Name, StringComparer.Ordinal);
            }

            builder.Append("{ ");
            var firstProperty = true;
            foreach (var property in properties)
            {
                if (!firstProperty)
                {
                    builder.Append(", ");
                }

                firstProperty = false;
                builder.Append(property.Name).Append(" = ");
                // The check comes before the read, so the getter of a [Secure] property is never
                // called.
                if (property.IsDefined(typeof(SecureAttribute), true))
                {
                    builder.Append("***");
                    continue;
                }

                object propertyValue;
                // A getter that throws is shown as <message> in place of its value, so one failing
                // property doesn't stop the rest.
                try
                {
                    propertyValue = property.GetValue(value, null);
                }
                catch (TargetInvocationException exception)
                {
                    builder.Append('<').Append(exception.InnerException == null ? exception.Message : exception.InnerException.Message).Append('>');
                    continue;
                }

                Render(builder, propertyValue, options, depth + 1, false);
            }

            // With no properties the output is "{ }"; otherwise, for example, "{ A = 1 }".
            builder.Append(firstProperty ? "}" : " }");
        }
    }
}
