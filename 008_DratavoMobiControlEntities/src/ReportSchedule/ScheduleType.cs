using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Empty base class; the Schedule.ScheduleType property holds one of the derived Monthly,
    /// Weekly or Yearly shapes.
    /// </summary>
    public class ScheduleType
    {
    }

    /// <summary>
    /// Either a fixed date of the month (DateValue) or a relative day (DayType plus Day), chosen by
    /// PeriodType and repeated every MonthValue months.
    /// </summary>
    public class MonthlySchedule : ScheduleType
    {
        public int DateValue { get; set; }
        public SchedulePeriod PeriodType { get; set; }
        public int MonthValue { get; set; }
        public DayType DayType { get; set; }
        public Days Day { get; set; }
    }

    /// <summary>
    /// Parameter as recorded for one past delivery, kept apart from the schedule's current
    /// parameters.
    /// </summary>
    public class ReportHistoryParameter
    {
        public int ParameterId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A key/value parameter kept as raw strings, so custom report parameters never have to be
    /// deserialized into a dictionary.
    /// </summary>
    public class ReportParameter
    {
        public int ParameterId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A stored report schedule. Activation, deactivation and the occurrence counters together
    /// decide when the schedule stops. The custom start and end dates fill the report period when
    /// the range asks for them.
    /// </summary>
    public class Schedule
    {
        /// <summary>
        ///     Gets or sets the schedule id.
        /// </summary>
        public int ScheduleId { get; set; }

        /// <summary>
        ///     Gets or sets the file id.
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        ///     Gets or sets the name of the schedule.
        /// </summary>
        /// <value>The name of the schedule.</value>
        public string ScheduleName { get; set; }

        /// <summary>
        ///     Gets or sets the type of the occurrence your schedule will occur on.
        /// </summary>
        /// <value>The type of the occurrence.</value>
        public OccurrenceType OccurrenceType { get; set; }

        /// <summary>
        ///     Gets or sets the type of the device family for device level schedules.
        /// </summary>
        public DeviceFamily DeviceFamily { get; set; }

        /// <summary>
        ///     Gets or sets the type of the schedule object. Example: DailySchedule, WeeklySchedule.
        /// </summary>
        /// <value>The type of the schedule.</value>
        public ScheduleType ScheduleType { get; set; }

        /// <summary>
        ///     Gets or sets the format type of the report which it will be send via email.
        /// </summary>
        public Reporting.ReportFormat FormatType { get; set; }

        /// <summary>
        ///     Gets or sets the activation date time for the schedule.
        /// </summary>
        /// <value>The activation date time.</value>
        public DateTime ActivationDateTime { get; set; }

        /// <summary>
        ///     Gets or sets the deactivation DateTime after which schedule becomes disable.
        /// </summary>
        /// <value>The deactivation DateTime.</value>
        public DateTime? DeactivationDateTime { get; set; }

        /// <summary>
        ///     Gets or sets the number of times the schedule can occur before disabling.
        /// </summary>
        /// <value>The occurrence count.</value>
        public int DeactivationAfter { get; set; }

        /// <summary>
        ///     Gets or sets the number of occurrences plan to be made for schedule.
        /// </summary>
        /// <value>The number of occurrences.</value>
        public int OccurrenceCount { get; set; }

        /// <summary>
        ///     Gets or sets the report send time.
        /// </summary>
        /// <value>The report send time.</value>
        public DateTime ReportSendTime { get; set; }

        /// <summary>
        ///     Gets or sets the report period to include in the report.
        /// </summary>
        public ReportPeriod ReportPeriod { get; set; }

        /// <summary>
        ///     Gets or sets the range of the report.
        /// </summary>
        public ReportPeriodRange Range { get; set; }

        /// <summary>
        ///     Gets or sets the custom start date of the report period.
        /// </summary>
        public DateTime? CustomStartDate { get; set; }

        /// <summary>
        ///     Gets or sets the custom end date of the report period.
        /// </summary>
        public DateTime? CustomEndDate { get; set; }

        /// <summary>
        ///     Gets or sets the last report send DateTime to email address.
        /// </summary>
        /// <value>The last report send time.</value>
        public DateTime? LastReportSendOn { get; set; }

        /// <summary>
        ///     Gets or sets the next report send DateTime to email address.
        /// </summary>
        /// <value>The next report send time.</value>
        public DateTime? NextReportSendOn { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether schedule is enabled or not.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

        /// <summary>
        ///     Gets or sets the email notification action where the report will be send.
        /// </summary>
        public Actions.EmailNotificationAction ScheduleEmail { get; set; }

        /// <summary>
        ///     Gets the last status change.
        /// </summary>
        public DateTime? LastStatusChange { get; set; }

        /// <summary>
        ///     Gets the logical identifier. This column behaves differently when saved.
        ///     For a device, it will contain the logical Id of that device. For a group, it will contain the logical Id of task executor
        ///     of that group and so on.
        /// </summary>
        public string LogicalId { get; set; }

        /// <summary>
        ///     Gets or sets the name of the group if schedule is created for group.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        ///     Gets the status of the report schedule Active, Expired, Cancelled and Deleted.
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// Gets or sets the report parameters.
        /// This is needed as we do not want to deserialize predefined JSON of custom report parameter into
        /// object of type dictionary
        /// </summary>
        public IEnumerable<ReportParameter> ReportParameters { get; set; }
    }

    /// <summary>
    /// Record of one delivery of a scheduled report; Status is a plain success flag here, not the
    /// Status enum that Schedule uses.
    /// </summary>
    public class ScheduleHistory
    {
        public int ScheduleHistoryId { get; set; }
        public int FileId { get; set; }
        public Actions.EmailNotificationAction ScheduleEmail { get; set; }
        public DateTime? ReportSendOn { get; set; }
        public string ReportSendBy { get; set; }
        public bool Status { get; set; }

        public IEnumerable<ReportHistoryParameter> ReportHistoryParameters { get; set; }
    }

    /// <summary>
    /// Runs every WeekValue weeks on each listed day; Days may list more than one day.
    /// </summary>
    public class WeeklySchedule : ScheduleType
    {
        public int WeekValue { get; set; }
        public IEnumerable<Days> Days { get; set; }
    }

    /// <summary>
    /// Like MonthlySchedule, but it also picks the month and repeats every YearValue years.
    /// </summary>
    public class YearlySchedule : ScheduleType
    {
        public int YearValue { get; set; }
        public SchedulePeriod PeriodType { get; set; }
        public int DateValue { get; set; }
        public DayType DayType { get; set; }
        public Months Month { get; set; }
        public Days Day { get; set; }
    }
}
