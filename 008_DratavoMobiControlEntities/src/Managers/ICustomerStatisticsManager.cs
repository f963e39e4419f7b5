using System;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Reports customer statistics; returns the send time as a nullable DateTime, which is null
    /// when nothing was sent.
    /// </summary>
    public interface ICustomerStatisticsManager
    {
        #region Methods

        /// <summary>
        /// Sends the customer statistics.
        /// </summary>
        DateTime? SendCustomerStatistics();

        #endregion
    }
}
