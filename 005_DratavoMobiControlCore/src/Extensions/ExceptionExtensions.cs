/*
 * Reads an exception's HResult by reflection and yields null rather than throwing when it cannot
 * be read.
 */
using System;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Tries the public HResult property first, then a non-public instance or static one; null
        /// input, a missing property or any failure while reading gives null.
        /// </summary>
        public static int? GetHResult(Exception exception)
        {
            if (exception == null)
            {
                return null;
            }

            try
            {
                // Search public
                var hrProperty = exception.GetType().GetProperty("HResult");

                if (null == hrProperty)
                {
                    // Search non-public if not found in public
                    hrProperty = exception.GetType().GetProperty("HResult",
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance |
                        System.Reflection.BindingFlags.Static);

                    if (null == hrProperty)
                    {
                        return null;
                    }
                }

                // The cast throws if the value is not an int; the catch below turns that into
                // null.
                return (int) hrProperty.GetValue(exception, null);
            }
            catch
            {
                // Don't fail if you can't get it.
            }

            return null;
        }
    }
}
