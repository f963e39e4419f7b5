using System;
using CommonServiceLocator;

using Dratavo.MobiControl.Entities.Licensing;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    using EntitiesDateTimeExtensions = Dratavo.MobiControl.Entities.Licensing.DateTimeDayExtensions;

    /// <summary>
    /// Licensing DateTime type extensions.
    /// </summary>
    internal static class LicensingDateTimeExtensions
    {

        #region Methods

        /// <summary>
        /// Determines whether the current date is expired.
        /// </summary>
        /// <param name="date">Date value.</param>
        /// <returns>Returns false if the current date is equal or greater than today, otherwise returns true.</returns>
        public static bool IsExpired(this DateTime date)
        {
            // Compares with the environment's Today, so tests can substitute the clock through the
            // service locator.
            return EntitiesDateTimeExtensions.IsExpired(date, ServiceLocator.Current.GetInstance<IProductEnvironment>().Today);
        }

        /// <summary>
        /// Gets the number of days to expiry.
        /// </summary>
        /// <param name="expiryDate">Expiry date.</param>
        /// <returns>The number of days remaining before the product's expiry.</returns>
        public static int DaysToExpiry(this DateTime expiryDate)
        {
            // Day count is measured against the environment's Today, not the system clock
            // directly.
            return EntitiesDateTimeExtensions.DaysToExpiry(expiryDate, ServiceLocator.Current.GetInstance<IProductEnvironment>().Today);
        }

        #endregion

    }
}
