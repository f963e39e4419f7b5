/*
 * Converts between DateTime and whole seconds since the 1970 UTC epoch, as a number or as
 * invariant-culture text.
 */
using System;
using System.Globalization;

namespace Dratavo.Utilities
{
    /// <summary>
    /// POSIX time: whole seconds since 1970-01-01 00:00:00 UTC, as a number or its invariant text.
    /// </summary>
    public static class Posix
    {
        public static readonly DateTime InitialDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long ToPosixTime(DateTime dateTime)
        {
            // A time with Unspecified kind is taken as UTC without conversion.
            var utc = dateTime.Kind == DateTimeKind.Local ? dateTime.ToUniversalTime() : dateTime;
            // Floor rounds toward earlier times, so half a second before the epoch gives -1, not
            // 0.
            return (long)Math.Floor((utc - InitialDate).TotalSeconds);
        }

        public static string ToPosixTimeString(DateTime dateTime)
        {
            return ToPosixTime(dateTime).ToString(CultureInfo.InvariantCulture);
        }

        public static DateTime ToDateTime(long posixTime)
        {
            // The result has Utc kind; seconds beyond DateTime's range make AddSeconds throw
            // ArgumentOutOfRangeException.
            return InitialDate.AddSeconds(posixTime);
        }

        public static DateTime ToDateTime(string posixTime)
        {
            // Null, non-integer or overflowing text makes long.Parse throw.
            return ToDateTime(long.Parse(posixTime, NumberStyles.Integer, CultureInfo.InvariantCulture));
        }
    }
}
