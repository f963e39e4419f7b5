using System.Collections.Generic;
using Dratavo.MobiControl.Entities.ReportSchedule;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    ///     Provides report schedule history data
    /// </summary>
    public interface IReportScheduleHistoryProvider
    {
        /// <summary>
        ///     Adds schedule history by given schedule history record
        /// </summary>        
        /// <param name="scheduleHistory"> Schedule history </param>
        /// <returns>Result of the operation</returns>
        int Insert(ScheduleHistory scheduleHistory);

        /// <summary>
        ///     Updates schedule history by given schedule history record
        /// </summary>
        /// <param name="scheduleHistory"> Schedule history </param>
        void Update(ScheduleHistory scheduleHistory);

        /// <summary>
        ///     Deletes schedule history by specified schedule history id
        /// </summary>
        /// <param name="scheduleHistoryId"> Identifier </param>
        void Delete(int scheduleHistoryId);

        /// <summary>
        /// Delete schedules which are out of the retains scosp.
        /// </summary>
        /// <param name="scheduleId">Schedule identifier</param>
        /// <param name="retains">Retain sets of schedule history</param>
        void DeleteByScheduleId(int scheduleId, int retains);

        /// <summary>
        ///     Provides schedule history data by specified identifier
        /// </summary>
        /// <param name="scheduleHistoryId">  Identifier </param>
        /// <returns> Schedule history </returns>
        ScheduleHistory FindById(int scheduleHistoryId);

        /// <summary>
        ///     Provides schedule history data by specified schedule identifier
        /// </summary>
        /// <param name="scheduleId"> Schedule identifier </param>
        /// <returns> Schedule history </returns>
        IEnumerable<ScheduleHistory> FindAllByScheduleId(int scheduleId);
    }
}
