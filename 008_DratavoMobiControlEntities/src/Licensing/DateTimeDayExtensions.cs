/*
 * Compares dates by calendar day for license expiry, optionally shifted by a number of days, and
 * counts whole days left until an expiry moment.
 */
using System;
// ReSharper disable CheckNamespace

namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    public static class DateTimeDayExtensions
    {
        #region Implementation of IsExpired

        public static bool IsExpired(this DateTime date, DateTime today)
        {
            // Time of day is dropped, so an expiry of 10 March 23:00 is not yet expired at any
            // hour of 10 March, but is at 11 March 00:01.
            return NormalizeDate(today) > NormalizeDate(date);
        }

        #endregion
        #region Implementation of IsExpired

        public static bool IsExpired(DateTime today, DateTime date, int shiftDays)
        {
            // Note the order: today comes first here; e.g. date 1 March with shift 30 becomes 31
            // March and counts as expired from 1 April.
            return IsExpired(date.AddDays(shiftDays), today);
        }

        #endregion
        #region Implementation of DaysToExpiry

        public static int DaysToExpiry(this DateTime expiryDate, DateTime today)
        {
            // TimeSpan.Days truncates toward zero: from 8 March 18:00 to 10 March 12:00 is 1.75
            // days, giving 1, and 1.5 days past expiry gives -1.
            return (expiryDate - today).Days;
        }

        #endregion
        #region Implementation of NormalizeDate

        private static DateTime NormalizeDate(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }

        #endregion
    }
}
