using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Dratavo.Utilities.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>Text of a value for messages: "null", a string in quotes, anything else invariant.</summary>
        public static string ToUIString(this object value)
        {
            if (value == null)
            {
                return "null";
            }

            var text = value as string;
            if (text != null)
            {
                return "\"" + text + "\"";
            }

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The invariant text of the value, or null for null.</summary>
        public static string ToStringSafelyInvariant(this object value)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The hash code of the value, or 0 for null.</summary>
        public static int GetHashCodeSafely(this object value)
        {
            return value == null ? 0 : value.GetHashCode();
        }

        /// <summary>The runtime type of the value, or null for null.</summary>
        public static Type GetTypeSafely(this object value)
        {
            return value == null ? null : value.GetType();
        }

        /// <summary>Returns the value; throws when it is null.</summary>
        public static T EnsureNotNull<T>(this T value) where T : class
        {
            if (value == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "A value of the type {0} is required but is null.", typeof(T).FullName));
            }

            return value;
        }

        /// <summary>A date and time in one culture-free form (ISO 8601, round trip).</summary>
        public static string ToFixedString(this DateTime value)
        {
            return value.ToString("o", CultureInfo.InvariantCulture);
        }

        public static string ToFixedString(this DateTimeOffset value)
        {
            return value.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>"DeclaringType.Method" of a method.</summary>
        public static string GetQualifiedName(this MethodBase method)
        {
            if (method == null)
            {
                return "null";
            }

            return method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name;
        }
    
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }

        /// <summary>True when the value equals one of the given values.</summary>
        public static bool IsOneOf<T>(this T value, params T[] values)
        {
            return values != null && values.Contains(value, EqualityComparer<T>.Default);
        }

        /// <summary>The local file path of the assembly (from its code base, before shadow copying).</summary>
        public static string GetLocalPath(this Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }

            return new Uri(assembly.CodeBase).LocalPath;
        }

        /// <summary>The rest of the stream's content, from its current position.</summary>
        public static byte[] ToArray(this Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            var memoryStream = stream as MemoryStream;
            if (memoryStream != null && memoryStream.Position == 0)
            {
                return memoryStream.ToArray();
            }

            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    
        /// <summary>Runs the action with the item on a thread-pool thread; the caller does not wait.</summary>
        public static Task ExecuteAsync<T>(this T item, Action<T> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            return Task.Run(() => action(item));
        }
    }
}
