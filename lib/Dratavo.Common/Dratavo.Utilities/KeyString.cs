/*
 * Builds a separator-joined string of key=value pairs from a dictionary and parses such a string
 * back into an ordinal-keyed dictionary. Create writes the pairs in the dictionary's enumeration
 * order and escapes each special character with a backslash. Parse walks the text one character at
 * a time: it undoes those escapes, splits the entries on unescaped separators, and splits the key
 * from the value at the first unescaped '='. Escaping makes nesting work: a value of "a=1;b=2" is
 * written as "outer=a=1\;b=2" and parses back as "a=1;b=2".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dratavo.Utilities
{
    /// <summary>
    /// A key string: "key=value" pairs joined by a separator (';' unless given). In a value, the
    /// separator and '\' are escaped with '\', so key strings nest.
    /// </summary>
    public static class KeyString
    {
        public const char DefaultSeparator = ';';

        private const char Escape = '\\';
        private const char Assignment = '=';

        public static string Create(IDictionary<string, string> keys)
        {
            return Create(keys, DefaultSeparator);
        }

        public static string Create(IDictionary<string, string> keys, char separator)
        {
            if (keys == null)
            {
                throw new ArgumentNullException("keys");
            }

            var builder = new StringBuilder();
            foreach (var pair in keys)
            {
                if (builder.Length > 0)
                {
                    builder.Append(separator);
                }

                AppendEscaped(builder, pair.Key, separator, true);
                builder.Append(Assignment);
                AppendEscaped(builder, pair.Value, separator, false);
            }

            return builder.ToString();
        }

        public static IDictionary<string, string> Parse(string keyString)
        {
            return Parse(keyString, DefaultSeparator);
        }

        /// <summary>
        /// Reads the pairs; an entry without '=' is a key with an empty value, a repeated key keeps its
        /// last value, and empty entries are skipped. Keys compare ordinally (case matters).
        /// </summary>
        public static IDictionary<string, string> Parse(string keyString, char separator)
        {
            // Ordinal comparison, so "Key" and "key" are two different entries.
            var result = new Dictionary<string, string>(StringComparer.Ordinal);
            if (string.IsNullOrEmpty(keyString))
            {
                return result;
            }

            var current = new StringBuilder();
            string key = null;
            for (var i = 0; i < keyString.Length; i++)
            {
                var c = keyString[i];
                // A backslash is an escape only before the separator, another backslash or '=';
                // before any other character, or as the last character, it stays as literal text.
                if (c == Escape && i + 1 < keyString.Length
                    && (keyString[i + 1] == separator || keyString[i + 1] == Escape || keyString[i + 1] == Assignment))
                {
                    // The pre-increment consumes the escaped character, so it is appended as
                    // literal text and never acts as a delimiter.
                    current.Append(keyString[++i]);
                }
                else if (c == separator)
                {
                    AddPair(result, key, current);
                    key = null;
                }
                else if (c == Assignment && key == null)
                {
                    // Only the first unescaped '=' in an entry splits it, because after that key
                    // is set and later '=' signs fall through to the else branch: "a=b=c" gives
                    // key "a" with value "b=c".
                    key = current.ToString();
                    current.Length = 0;
                }
                else
                {
                    current.Append(c);
                }
            }

            // The last entry has no trailing separator, so it is flushed here; after a trailing
            // ';' the buffer is empty, and AddPair skips it.
            AddPair(result, key, current);
            return result;
        }

        private static void AddPair(IDictionary<string, string> result, string key, StringBuilder current)
        {
            // There is no '=' in this entry, so the whole text becomes the key and the value is
            // empty; an entry that is blank or only whitespace adds nothing.
            if (key == null)
            {
                key = current.ToString();
                current.Length = 0;
                if (key.Trim().Length == 0)
                {
                    return;
                }
            }

            // Keys are trimmed but values are not, so " a =x " stores key "a" with value "x ". An
            // entry "=x" stores key "" with value "x", because key was already set. A later
            // duplicate key overwrites the earlier one.
            result[key.Trim()] = current.ToString();
            current.Length = 0;
        }

        private static void AppendEscaped(StringBuilder builder, string text, char separator, bool isKey)
        {
            // A null key or value writes nothing, so a null value comes back from Parse as "".
            if (text == null)
            {
                return;
            }

            foreach (var c in text)
            {
                // '=' is escaped only in keys, because Parse reads everything after the first '='
                // as value text.
                if (c == separator || c == Escape || (isKey && c == Assignment))
                {
                    builder.Append(Escape);
                }

                builder.Append(c);
            }
        }
    }
}
