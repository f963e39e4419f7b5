using System;
using System.Linq;

namespace Dratavo.MobiControl.Entities.Extensions
{
    /// <summary>
    /// Provides methods to carry passwords over from one object to another.
    /// </summary>
    public static class PasswordExtensions
    {
        /// <summary>
        /// Copies the <see cref="Password"/> values of <paramref name="source"/> into <paramref name="target"/> where the target has none, descending into nested objects.
        /// </summary>
        /// <typeparam name="T">The type of the objects.</typeparam>
        /// <param name="target">The object receiving the passwords.</param>
        /// <param name="source">The object providing the passwords.</param>
        /// <returns>The <paramref name="target"/> instance.</returns>
        public static T MergePassword<T>(this T target, T source) where T : new()
        {
            var type = typeof(T);
            // Only properties with both a getter and a setter are visited, since a password can
            // only be read from the source and written to the target.
            var properties = type.GetProperties().Where(prop => prop.CanRead && prop.CanWrite && prop.GetIndexParameters().Length == 0);

            foreach (var property in properties)
            {
                // Value-like types cannot hold a Password or nested objects, so they are skipped.
                if (IsPrimitiveType(property.PropertyType))
                {
                    continue;
                }

                dynamic sourceValue = property.GetValue(source, null);
                if (sourceValue == null)
                {
                    continue;
                }

                // The value is dynamic so that HasValue can be read from a target password, and so
                // that the recursive call is bound to the runtime type of the nested object.
                dynamic targetValue = property.GetValue(target, null);
                var password = sourceValue as Password;
                if (password != null)
                {
                    // An existing target password with a value is never overwritten. Only a
                    // missing or empty one takes the source's value.
                    if (targetValue == null || !targetValue.HasValue)
                    {
                        property.SetValue(target, password, null);
                    }
                }
                else if (targetValue != null)
                {
                    MergePassword(targetValue, sourceValue);
                }
            }

            return target;
        }

        private static bool IsPrimitiveType(this Type type)
        {
            // Nullable wrappers and object are also skipped, so nested values declared as object
            // are not searched.
            return type.IsPrimitive
                || type == typeof(string)
                || type == typeof(Uri)
                || type.IsEnum
                || type == typeof(DateTime)
                || type == typeof(Guid)
                || Nullable.GetUnderlyingType(type) != null
                || type == typeof(object);
        }
    }
}
