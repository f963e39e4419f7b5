using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    using Dratavo.MobiControl.Entities.ReportSchedule;

    /// <summary>
    ///     Provides report schedule data
    /// </summary>
    public interface IReportScheduleProvider
    {
        /// <summary>
        ///     Adds schedule by given schedule record
        /// </summary>        
        /// <param name="reportSchedule"> Schedule </param>
        /// <returns>Result of the operation</returns>
        int Insert(Schedule reportSchedule);

        /// <summary>
        ///     Checks whether the schedule name is unique w.r.t to the context or not.
        /// </summary>
        bool UniqueScheduleName(int scheduleId, string scheduleName, int reportId, DeviceFamily deviceFamily);

        /// <summary>
        ///     Updates schedule by given schedule record
        /// </summary>
        /// <param name="reportSchedule"> Schedule </param>
        void Update(Schedule reportSchedule);

        /// <summary>
        ///     Sets enable flag for specified schedule
        /// </summary>       
        /// <param name="scheduleId">Schedule identifier</param>
        /// <param name="enable">Enable</param>
        /// <param name="nextReportSendOn"> next reports time </param>
        void EnableSchedule(int scheduleId, bool enable, DateTime? nextReportSendOn);

        /// <summary>
        ///     Deletes schedule by specified identifier
        /// </summary>        
        /// <param name="scheduleId">Schedule identifier</param>
        void Delete(int scheduleId);

        /// <summary>
        ///     Provides schedule data by specified identifier
        /// </summary>        
        /// <param name="reportScheduleId">Schedule identifier</param>        
        /// <returns>Schedule</returns>
        Schedule GetById(int reportScheduleId);

        /// <summary>
        ///     Provides report schedule data by specified report identifier
        /// </summary>       
        /// <param name="fileId">Report identifier</param>
        /// <param name="deviceFamily">Device family identifier</param>
        /// <param name="principalId">Principal identifier</param>
        /// <returns> List of schedule </returns>
        IEnumerable<Schedule> FindAllByReportId(int fileId, DeviceFamily deviceFamily, int principalId);

        /// <summary>
        ///     Get all reports for generation
        /// </summary>
        /// <returns> Reports </returns>
        IEnumerable<Schedule> FindAllScheduleForReportGeneration();

        /// <summary>
        ///     Updates schedule status by given schedule record 
        /// </summary>
        /// <param name="scheduleId"> Schedule Id </param>
        /// <param name="status"> Schedule Status </param>
        /// <param name="lastStatusChange"> Status Change date time </param>
        /// <returns>Result of the operation</returns>
        int UpdateScheduleBeforeProcessing(int scheduleId, Status status, DateTime? lastStatusChange);

        /// <summary>
        ///     Updates schedule by given schedule record on failure
        /// </summary>
        /// <param name="scheduleId"> Schedule Id </param>
        /// <param name="nextReportSendOn"> Next Report Send On </param>
        /// <param name="lastReportSendOn"> Last Report Send On </param>
        /// <param name="occurrenceCount"> Occurrence Count </param>
        void UpdateScheduleOnFailure(int scheduleId, DateTime? nextReportSendOn, DateTime? lastReportSendOn, int occurrenceCount);

        /// <summary>
        ///     Updates schedule by given schedule record after processing
        /// </summary>
        /// <param name="scheduleId"> Schedule Id </param>
        /// <param name="nextReportSendOn"> Next Report Send On </param>
        /// <param name="lastReportSendOn"> Last Report Send On </param>
        /// <param name="occurrenceCount"> Occurrence Count </param>
        void UpdateScheduleAfterProcessing(int scheduleId, DateTime? nextReportSendOn, DateTime? lastReportSendOn, int occurrenceCount);

        /// <summary>
        ///     Creates schedule by given schedule it and report identifier and device family
        /// </summary>        
        /// <param name="scheduleId"> Schedule Identifier </param>
        /// <param name="reportId"> Report Identifier </param>
        /// <param name="deviceFamily"> Device Family </param>
        /// <returns></returns>
        int CreateDuplicateSchedule(int scheduleId, int reportId, DeviceFamily deviceFamily);
    }
}
