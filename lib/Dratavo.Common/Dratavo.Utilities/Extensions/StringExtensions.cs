using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Dratavo.Utilities.Extensions
{
    public static class StringExtensions
    {
        /// <summary>string.Format with the invariant culture.</summary>
        public static string FormatInvariant(this string format, params object[] arguments)
        {
            return string.Format(CultureInfo.InvariantCulture, format, arguments);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>Trims trailing white space; null stays null.</summary>
        public static string TrimEndSafely(this string value)
        {
            return value == null ? null : value.TrimEnd();
        }

        /// <summary>Returns the value, or an empty string for null.</summary>
        public static string AvoidNull(this string value)
        {
            return value ?? string.Empty;
        }
    
        /// <summary>
        /// Replaces each %Name% of the text (case ignored) with the value of the parameter Name (a key
        /// may also be given with its percent signs). Unknown %…% stay as they are.
        /// </summary>
        public static string ReplaceParameters(this string text, IDictionary<string, string> parameters)
        {
            if (text == null || parameters == null)
            {
                return text;
            }

            foreach (var pair in parameters)
            {
                if (string.IsNullOrEmpty(pair.Key))
                {
                    continue;
                }

                var token = pair.Key.Length > 1 && pair.Key.StartsWith("%", StringComparison.Ordinal) && pair.Key.EndsWith("%", StringComparison.Ordinal)
                    ? pair.Key
                    : "%" + pair.Key + "%";
                var value = pair.Value ?? string.Empty;
                text = Regex.Replace(text, Regex.Escape(token), match => value, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }

            return text;
        }
    }
}
