/*
 * Works out when each report schedule is next due, which date range its report covers, and then
 * builds the report file and emails it as an attachment. ProcessGenerateReport drives the timed
 * path. For each schedule the provider returns, it calls UpdateScheduleBeforeProcessing and
 * continues only on a positive result, then runs GenerateReport, which fills the parameter
 * dictionary and the static range fields before SendMail reads those fields to fill the mail
 * macros; it then stores the time from CalculateNextReportSendTime. ViewReport and SendReport
 * reuse the same generation steps on demand. Next times come from weekly, monthly and yearly
 * calculators that step on from the last send date, and ranges come from a switch over named
 * periods widened to whole days.
 */
using Unity;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.BusinessLogic.Reporting;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.EmailProfile;
using Dratavo.MobiControl.Entities.EmailServices;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Reporting;
using Dratavo.MobiControl.Entities.ReportSchedule;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using Schedule = Dratavo.MobiControl.Entities.ReportSchedule.Schedule;
using ScheduleType = Dratavo.MobiControl.Entities.ReportSchedule.ScheduleType;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Apart from the provider property and the ten-minute limit, all state is static: the trace,
    /// the located services, the calculator map and the report range fields. The range fields are
    /// written during date calculation and read during macro replacement. Because that range is
    /// shared, one schedule's date calculation has to come before its own mail text is built, with
    /// no other schedule's calculation in between.
    /// </summary>
    public class ReportScheduleManager
    {
        /// <summary>
        /// The difference in number of minutes between current UTC time and report's last status change.
        /// This condition will determine the processing of report in case if multiple schedulers are running and main scheduler crashed.
        /// In this case another scheduler should pick out the report and start processing.
        /// </summary>
        private int reportTimeDifference = 10;

        /// <summary>
        /// The program trace used for reporting errors, warnings and information.
        /// </summary>
        private static IProgramTrace _trace = null;

        /// <summary>
        /// The start date of the report time range.
        /// </summary>
        private static DateTime reportStartDate = DateTime.MinValue;

        /// <summary>
        /// The end date of the report time range.
        /// </summary>
        private static DateTime reportEndDate = DateTime.MinValue;

        /// <summary>
        /// Instantiates an instance of the report schedule manager
        /// </summary>
        /// <param name="trace">The program trace used for reporting errors, warnings and information.</param>
        public ReportScheduleManager(IProgramTrace trace) 
        {
            // The assignment is static, so every ReportScheduleManager shares one trace, and
            // constructing a new instance replaces the trace that all earlier instances use.
            _trace = trace;
        }

        /// <summary>
        /// The report schedule provider
        /// </summary>
        /// <value>The report schedule provider</value>
        [Dependency]
        public IReportScheduleProvider ReportScheduleProvider { get; set; }

        /// <summary>
        /// Gets or sets the email service.
        /// </summary>
        /// <value>The email service.</value>
        [Dependency]
        private static IEmailService EmailService { get; set; }

        /// <summary>
        /// Gets or sets the email profile provider.
        /// </summary>
        /// <value>The email profile provider.</value>
        [Dependency]
        private static IEmailProfileProvider EmailProfileProvider { get; set; }

        /// <summary>
        /// Gets or sets the file provider.
        /// </summary>
        /// <value>The file provider.</value>
        [Dependency]
        private static IFileInformationProvider FileProvider { get; set; }

        /// <summary>
        /// Mapping of Occurrence Types to occurrence calculation functions
        /// </summary>
        private static readonly Dictionary<OccurrenceType, Func<ScheduleType, bool, DateTime, DateTime, DateTime>>
              _occTypeMap = new Dictionary<OccurrenceType, Func<ScheduleType, bool, DateTime, DateTime, DateTime>>()
           {
              { OccurrenceType.WeeklySchedule, CalculateWeeklySchedule },
                  { OccurrenceType.MonthlySchedule, CalculateMonthlySchedule },
                  { OccurrenceType.YearlySchedule, CalculateYearlySchedule } 
           };

        /// <summary>
        /// Calculates next scheduled report generation time.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <returns>date time object that points to when the next report must be sent.</returns>
        public static DateTime? CalculateNextReportSendTime(Schedule schedule)
        {
            if (schedule == null)
            {
                return null;
            }

            // If the scheduled reports are finished/disabled calculating next report 
            // generation time for previous generation time isn't necessary since it's not going to be sent.
            if ((schedule.DeactivationAfter > 0 && schedule.OccurrenceCount >= schedule.DeactivationAfter) || !schedule.Enabled)
            {
                // Returns null when a count limit is set (DeactivationAfter above zero) and
                // already reached, or when the schedule is disabled; a DeactivationAfter of zero
                // means no count limit. Example: DeactivationAfter 3 with OccurrenceCount 3 gives
                // null, and ProcessGenerateReport then stores null as the next send time.
                return null;
            }

            DateTime reportScheduleTime = new DateTime();
            // tm, the activation time, is both the starting point for a first run and the value
            // the calculators compare their first candidate against.
            DateTime tm = schedule.ActivationDateTime;
            DateTime lastReportDate;

            // #72918 - If lastreportsendon is null, then last sent date is the just before the activation date (previous day).
            bool lastSentIsNullOrLessAct = (schedule.LastReportSendOn == null || tm > schedule.LastReportSendOn);
            // The flag marks a first run: nothing has been sent yet, or the activation time is
            // later than the last send. In that case the calculators search forward from the
            // activation date instead of stepping a full interval from the last send.
            if (lastSentIsNullOrLessAct)
            {
                // #74067 - If occurrence type is weekly and last report send time is less than calculated report send time on the current day.
                // Then, we put the last report date as previous day so that the next report send time will be correctly calculated.
                lastReportDate = (schedule.OccurrenceType == OccurrenceType.WeeklySchedule && tm.TimeOfDay <= schedule.ReportSendTime.TimeOfDay) ? tm.AddDays(-1) : tm;
            }
            else
            {
                // Otherwise the calculators step on from the stored last send time.
                lastReportDate = schedule.LastReportSendOn.Value;
            }
            // Only the date part is kept, and the time is replaced by the configured send time, so
            // every calculator starts from the send time on that day. Example: a last send at
            // 09:07 with a send time of 09:00 becomes 09:00 on the same date.
            lastReportDate = new DateTime(lastReportDate.Year, lastReportDate.Month, lastReportDate.Day, schedule.ReportSendTime.Hour,
               schedule.ReportSendTime.Minute, schedule.ReportSendTime.Second);

            // The OccurrenceType selects the calculator, and a type not in the map makes the
            // dictionary indexer throw KeyNotFoundException. Each calculator also throws
            // InvalidCastException when ScheduleType is not its matching subtype.
            reportScheduleTime = _occTypeMap[schedule.OccurrenceType].Invoke(schedule.ScheduleType, lastSentIsNullOrLessAct, tm, lastReportDate);

            // The deactivation date is used only when no occurrence count limit is set; with
            // DeactivationAfter above zero, the count check above is the only cutoff.
            if (schedule.DeactivationAfter == 0 && schedule.DeactivationDateTime != null)
            {
                if (schedule.DeactivationDateTime < reportScheduleTime)
                {
                    return null;
                }
            }

            // The send time is applied again because the monthly and yearly calculators return
            // dates at midnight; the weekly result already carries it from lastReportDate.
            reportScheduleTime = new DateTime(reportScheduleTime.Year, reportScheduleTime.Month, reportScheduleTime.Day, schedule.ReportSendTime.Hour,
                    schedule.ReportSendTime.Minute, schedule.ReportSendTime.Second);

            return reportScheduleTime;
        }

        /// <summary>
        /// Calculates parameters like StartDate and End Date for the given report period.
        /// </summary>
        /// <param name="reportPeriod">The report period.</param>
        /// <param name="reportPeriodRange">The report period range.</param>
        /// <param name="parameters">The parameters.</param>
        public static void CalculateDateParameters(ReportPeriod reportPeriod, ReportPeriodRange reportPeriodRange,
            IDictionary<string, string> parameters)
        {
            // Public entry for callers that have no Schedule. Only AllTime and SpecificTimeRange
            // change anything, and their range is measured from the local current time. Both also
            // overwrite the static range fields as a side effect.
            switch (reportPeriod)
            {
                case ReportPeriod.AllTime:
                    {
                        CalculateAllTimeDateParameter(parameters);
                        break;
                    }
                case ReportPeriod.SpecificTimeRange:
                    {
                        CalculateSpecificLengthDateParameter(parameters, reportPeriodRange, DateTime.Now);
                        break;
                    }
            }
        }

        #region Supporting methods for scheduler

        /// <summary>
        /// Calculate weekly schedule.
        /// </summary>
        /// <param name="scheduleType">Type of the schedule.</param>
        /// <param name="lastSentIsNullOrLessAct">if set to <c>true</c> [last sent is null or less act].</param>
        /// <param name="activationDateTime">The activation date time.</param>
        /// <param name="lastReportSendOn">The last report send on.</param>
        /// <returns></returns>
        private static DateTime CalculateWeeklySchedule(ScheduleType scheduleType, bool lastSentIsNullOrLessAct,
            DateTime activationDateTime, DateTime lastReportSendOn)
        {
            // The weekly calculator works with weekday numbers from ConvertDayOfWeekToNumber
            // (Monday 1 to Sunday 7) and compares them directly with the Days values, so it relies
            // on those enum members using the same numbers.
            var weeklySchedule = scheduleType as WeeklySchedule;
            if (weeklySchedule == null)
            {
                throw new InvalidCastException("Can't cast schedule Type to Weekly Schedule");
            }

            DateTime reportScheduleTime = new DateTime();
            // period is the interval in weeks; 1 or less means every week.
            int period = weeklySchedule.WeekValue;
            // Sorting puts the selected days in ascending weekday order, so the first later day
            // and the wrap-around first day can be picked by position.
            List<Days> sortedDays = weeklySchedule.Days.ToList();
            sortedDays.Sort();

            int lastWeekDayNumber = ConvertDayOfWeekToNumber(lastReportSendOn);
            // When no selected day comes later in the week than the last send day, FirstOrDefault
            // yields default(Days), which casts to 0.
            int nextWeekDayNumber = (int)sortedDays.FirstOrDefault(d => (int)d > lastWeekDayNumber);

            // Zero means the next send wraps into a following week, so the earliest selected day
            // is used. Example: with Monday and Thursday selected and the last send on Thursday
            // (4), there is no later day, so the next day is Monday (1).
            if (nextWeekDayNumber == 0)
            {
                nextWeekDayNumber = (int)sortedDays.First();
            }

            // Unlike the other day numbers in this method, this one uses DayOfWeek's own
            // numbering, where Sunday is 0 and Saturday is 6.
            int activationTime = (int)activationDateTime.DayOfWeek;

            // The interval collapses to one week in four cases: the schedule is weekly, this is a
            // first run, or the day numbers show the next selected day still falls in the same
            // cycle counted from the activation weekday. Only a step that wraps past that point
            // adds the full interval. Example with interval 2, Monday and Thursday selected,
            // activation on a Monday, going from Monday to Thursday: the first clause holds (4 >
            // 1), so period becomes 1 and the gap is 3 days.
            if ((lastWeekDayNumber >= activationTime && (nextWeekDayNumber > lastWeekDayNumber || nextWeekDayNumber < activationTime)) || (nextWeekDayNumber > lastWeekDayNumber && activationTime > nextWeekDayNumber) || period <= 1 || lastSentIsNullOrLessAct)
            {
                period = 1;
            }

            // On a wrap (the last day number is not below the next), the gap is the rest of the
            // current week, plus the next day number, plus any extra weeks; otherwise it is the
            // gap inside the week plus the extra weeks. Example with interval 2, last send
            // Thursday (4), next day Monday (1), activation Monday: no condition above held, so
            // the gap is 7*2 - 4 + 1 = 11 days, which lands on the Monday of the week after next.
            int addDays = lastWeekDayNumber >= nextWeekDayNumber ?
                7 * period - lastWeekDayNumber + nextWeekDayNumber :
                nextWeekDayNumber - lastWeekDayNumber + 7 * period - 7;

            // AddDays keeps the send time already placed on lastReportSendOn.
            reportScheduleTime = lastReportSendOn.AddDays(addDays);

            return reportScheduleTime;
        }

        /// <summary>
        /// Calculate monthly schedule.
        /// </summary>
        /// <param name="scheduleType">Type of the schedule.</param>
        /// <param name="lastSentIsNullOrLessAct">if set to <c>true</c> [last sent is null or less act].</param>
        /// <param name="activationDateTime">The activation date time.</param>
        /// <param name="lastReportSendOn">The last report send on.</param>
        /// <returns></returns>
        private static DateTime CalculateMonthlySchedule(ScheduleType scheduleType, bool lastSentIsNullOrLessAct,
            DateTime activationDateTime, DateTime lastReportSendOn)
        {
            var monthlySchedule = scheduleType as MonthlySchedule;
            if (monthlySchedule == null)
            {
                throw new InvalidCastException("Can't cast schedule Type to Monthly Schedule");
            }

            DateTime reportScheduleTime = new DateTime();
            SchedulePeriod schPeriod = monthlySchedule.PeriodType;
            // MonthValue is the interval used after the first run. A first run only looks at the
            // month of the base date and, at most, the month after it.
            int period = monthlySchedule.MonthValue;

            int lastMonth = lastReportSendOn.Month;
            int year = lastReportSendOn.Year;

            // Fixed day-of-month mode. GetCorrectDate clamps DateValue to the length of the month,
            // so 31 gives the 30th in a 30-day month and the 28th or 29th in February.
            if (schPeriod.Equals(SchedulePeriod.DaySpecificDateOfEachMonth))
            {
                int day = monthlySchedule.DateValue;

                if (lastSentIsNullOrLessAct)
                {
                    // On a first run the candidate is the chosen day in the activation month. The
                    // candidate is at midnight, so an activation later on that same day counts as
                    // after it and moves the send to the following month.
                    int date = GetCorrectDate(lastReportSendOn, day);
                    reportScheduleTime = new DateTime(year, lastMonth, date);

                    if (activationDateTime > reportScheduleTime)
                    {
                        var next = reportScheduleTime.AddMonths(1);
                        // The day is clamped again for the new month, because the clamp above used
                        // the length of the activation month.
                        day = GetCorrectDate(next, day);
                        reportScheduleTime = new DateTime(next.Year, next.Month, day);
                    }
                }
                else
                {
                    // Later runs step the interval on from the last send. AddMonths already clamps
                    // to the end of a month, but the original DateValue is clamped again for the
                    // new month, so a short month is not carried forward. Example: last send on 28
                    // February, DateValue 31, interval 1 gives 31 March, not 28 March.
                    var next = lastReportSendOn.AddMonths(period);
                    day = GetCorrectDate(next, day);
                    reportScheduleTime = new DateTime(next.Year, next.Month, day);
                }
            }
            else if (schPeriod.Equals(SchedulePeriod.DayOfWeekOfDay))
            {
                // Weekday mode. Day picks a weekday, any calendar day or a workday, and DayType
                // picks the first to fourth or the last occurrence; GetDayDate resolves the pair
                // to a date.
                var day = monthlySchedule.Day;
                var dayType = monthlySchedule.DayType;

                if (lastSentIsNullOrLessAct)
                {
                    reportScheduleTime = GetDayDate(lastMonth, year, day, dayType);

                    if (activationDateTime > reportScheduleTime)
                    {
                        var next = reportScheduleTime.AddMonths(1);
                        // The next month's date is worked out from scratch instead of adding a
                        // month to the found date, because the nth weekday falls on a different
                        // day number each month.
                        reportScheduleTime = GetDayDate(next.Month, next.Year, day, dayType);
                    }
                }
                else
                {
                    var next = lastReportSendOn.AddMonths(period);
                    reportScheduleTime = GetDayDate(next.Month, next.Year, day, dayType);
                }
            }

            // A PeriodType that matches neither branch returns DateTime's default value at the
            // start of year 1, and CalculateNextReportSendTime only applies the send time to it.
            return reportScheduleTime;
        }

        /// <summary>
        /// Calculate yearly schedule.
        /// </summary>
        /// <param name="scheduleType">Type of the schedule.</param>
        /// <param name="lastSentIsNullOrLessAct">if set to <c>true</c> [last sent is null or less act].</param>
        /// <param name="activationDateTime">The activation date time.</param>
        /// <param name="lastReportSendOn">The last report send on.</param>
        /// <returns></returns>
        private static DateTime CalculateYearlySchedule(ScheduleType scheduleType, bool lastSentIsNullOrLessAct,
            DateTime activationDateTime, DateTime lastReportSendOn)
        {
            var yearlySchedule = scheduleType as YearlySchedule;
            if (yearlySchedule == null)
            {
                throw new InvalidCastException("Can't cast schedule Type to Yearly Schedule");
            }

            DateTime reportScheduleTime = new DateTime();
            int period = yearlySchedule.YearValue;
            // The month is fixed by the schedule; only the year moves between runs.
            int month = (int)yearlySchedule.Month;

            int year = lastReportSendOn.Year;

            if (yearlySchedule.PeriodType.Equals(SchedulePeriod.DaySpecificDateOfEachMonth))
            {
                int day = yearlySchedule.DateValue;

                if (lastSentIsNullOrLessAct)
                {
                    // On a first run the candidate is the chosen day of the configured month in
                    // the base year. GetCorrectDate is given the 1st of that month so the clamp
                    // uses the right month length.
                    int date = GetCorrectDate(new DateTime(year, month, 1), day);
                    reportScheduleTime = new DateTime(year, month, date);

                    if (activationDateTime > reportScheduleTime)
                    {
                        var next = reportScheduleTime.AddYears(1);
                        // next still has the configured month, so this fits the day to that
                        // month's length in the new year. Example: DateValue 29 in February gives
                        // the 28th in a non-leap year.
                        day = GetCorrectDate(next, day);
                        reportScheduleTime = new DateTime(next.Year, next.Month, day);
                    }
                }
                else
                {
                    // Later runs add the year interval and rebuild the date from the configured
                    // month and DateValue, so the result does not depend on the day of the month
                    // the last report went out.
                    var next = lastReportSendOn.AddYears(period);
                    day = GetCorrectDate(new DateTime(next.Year, month, 1), day);
                    reportScheduleTime = new DateTime(next.Year, month, day);
                }
            }
            else if (yearlySchedule.PeriodType.Equals(SchedulePeriod.DayOfWeekOfDay))
            {
                var day = yearlySchedule.Day;
                var dayType = yearlySchedule.DayType;

                if (lastSentIsNullOrLessAct)
                {
                    // Weekday mode for a fixed month. When the activation time is later than this
                    // year's occurrence, the occurrence is worked out again for the same month one
                    // year later.
                    reportScheduleTime = GetDayDate(month, year, day, dayType);

                    if (activationDateTime > reportScheduleTime)
                    {
                        var next = reportScheduleTime.AddYears(1);
                        reportScheduleTime = GetDayDate(month, next.Year, day, dayType);
                    }
                }
                else
                {
                    var next = lastReportSendOn.AddYears(period);
                    reportScheduleTime = GetDayDate(month, next.Year, day, dayType);
                }
            }

            return reportScheduleTime;
        }

        /// <summary>
        /// Gets the correct date.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        private static int GetCorrectDate(DateTime dt, int date)
        {
            // Clamps a day of the month to the length of dt's month. Days within range pass
            // through unchanged: with dt in a 30-day month, 31 returns 30 and 15 returns 15.
            int tmpDate = DateTime.DaysInMonth(dt.Year, dt.Month);

            if (date <= tmpDate)
            {
                return date;
            }
            else
            {
                return tmpDate;
            }
        }

        /// <summary>
        /// Gets the day date.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <param name="year">The year.</param>
        /// <param name="day">The day.</param>
        /// <param name="dayType">Type of the day.</param>
        /// <returns></returns>
        private static DateTime GetDayDate(int month, int year, Days day, DayType dayType)
        {
            // Days.Day means the nth calendar day, Days.WorkDay the nth Monday-to-Friday day, and
            // any other value a specific weekday.
            switch (day)
            {
                case Days.Day: return GetSomeDayDate(month, year, dayType);
                case Days.WorkDay: return GetSomeWorkDayDate(month, year, dayType);
                default: return GetWeekDayDate(month, year, day, dayType);
            }
        }

        /// <summary>
        /// Gets the week day date.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <param name="year">The year.</param>
        /// <param name="day">The day.</param>
        /// <param name="dayType">Type of the day.</param>
        /// <returns></returns>
        private static DateTime GetWeekDayDate(int month, int year, Days day, DayType dayType)
        {
            // Starts at the 1st of the month. The Last case instead starts at the final day of the
            // month and walks backwards until the weekday number matches, which takes at most six
            // steps for a weekday number from 1 to 7.
            DateTime dt = new DateTime(year, month, 1);
            int dayOfWeekNum = (int)day;

            if (dayType.Equals(DayType.Last))
            {
                dt = new DateTime(year, month, DateTime.DaysInMonth(dt.Year, dt.Month));

                while (dayOfWeekNum != ConvertDayOfWeekToNumber(dt))
                {
                    dt = dt.AddDays(-1);
                }

                return dt;
            }

            //Ordinal day of week days numbers (from first only to fourth only)

            int ordinalNumOfDay = ConvertDayTypeToNumber(dayType);
            // For the nth occurrence the outer loop runs n times. Each pass walks forward to the
            // next matching weekday and then, except on the last pass, steps one day past it so
            // the next pass finds the following week's match. Example: the second Tuesday of a
            // month whose 1st is a Wednesday. Pass one reaches Tuesday the 7th and moves on to the
            // 8th; pass two reaches Tuesday the 14th. A DayType that converts to 0 skips the loop
            // and returns the 1st.
            int i = 0;

            while (i < ordinalNumOfDay)
            {
                while (dayOfWeekNum != ConvertDayOfWeekToNumber(dt))
                {
                    dt = dt.AddDays(1);
                }

                if (i + 1 < ordinalNumOfDay)
                {
                    dt = dt.AddDays(1);
                }

                i++;
            }

            return dt;
        }

        /// <summary>
        /// Gets some day date.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <param name="year">The year.</param>
        /// <param name="dayType">Type of the day.</param>
        /// <returns></returns>
        private static DateTime GetSomeDayDate(int month, int year, DayType dayType)
        {
            DateTime dt = new DateTime(year, month, 1);

            // The nth calendar day is simply day number n (1 to 4), and Last is the final day of
            // the month.
            if (dayType.Equals(DayType.Last))
            {
                return new DateTime(year, month, DateTime.DaysInMonth(dt.Year, dt.Month));
            }

            return new DateTime(year, month, ConvertDayTypeToNumber(dayType));
        }

        /// <summary>
        /// Gets some work day date.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <param name="year">The year.</param>
        /// <param name="dayType">Type of the day.</param>
        /// <returns></returns>
        private static DateTime GetSomeWorkDayDate(int month, int year, DayType dayType)
        {
            DateTime dt = new DateTime(year, month, 1);

            if (dayType.Equals(DayType.Last))
            {
                dt = new DateTime(year, month, DateTime.DaysInMonth(dt.Year, dt.Month));

                // Last workday: start from the final day of the month and step back over Saturday
                // and Sunday. No other non-working days are taken into account.
                while (dt.DayOfWeek.Equals(DayOfWeek.Sunday) || dt.DayOfWeek.Equals(DayOfWeek.Saturday))
                {
                    dt = dt.AddDays(-1);
                }

                return dt;
            }

            //Ordinal work days numbers (from first to fourth)
            int ordinalNumOfWorkDay = ConvertDayTypeToNumber(dayType);

            //Find work weekday
            while (dt.DayOfWeek.Equals(DayOfWeek.Sunday) || dt.DayOfWeek.Equals(DayOfWeek.Saturday))
            {
                // The first workday is the 1st, or the following Monday if the 1st falls on a
                // weekend.
                dt = dt.AddDays(1);
            }

            // Each further workday steps one day forward and then skips any weekend. Example: in a
            // month starting on a Saturday, the first workday is Monday the 3rd and the third
            // workday is Wednesday the 5th. A DayType that maps to 0 returns the first workday.
            for (int n = 1; n < ordinalNumOfWorkDay; n++)
            {
                dt = dt.AddDays(1);
                while (dt.DayOfWeek.Equals(DayOfWeek.Sunday) || dt.DayOfWeek.Equals(DayOfWeek.Saturday))
                {
                    dt = dt.AddDays(1);
                }
            }

            return dt;
        }

        /// <summary>
        /// Converts the type of the day to number.
        /// </summary>
        /// <param name="dayType">Type of the day.</param>
        /// <returns></returns>
        private static int ConvertDayTypeToNumber(DayType dayType)
        {
            // Only First to Fourth have numbers. Last and any other value give 0, which is why
            // every caller tests for Last before converting.
            switch (dayType)
            {
                case DayType.First: return 1;
                case DayType.Second: return 2;
                case DayType.Third: return 3;
                case DayType.Fourth: return 4;
                default: return 0;
            }
        }

        /// <summary>
        /// Converts the day of week to number.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns></returns>
        private static int ConvertDayOfWeekToNumber(DateTime dt)
        {
            // Renumbers the days so Monday is 1 and Sunday is 7, instead of DayOfWeek's Sunday 0.
            // This lets Sunday sort after Saturday in the weekly calculation.
            return dt.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dt.DayOfWeek;
        }

        /// <summary>
        /// Gets the report parameter policies.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        private static IEnumerable<IParameterPolicy> GetReportParameterPolicies(string groupId)
        {
            // The group id is the schedule's LogicalId and can be null or empty. The policies go
            // to ClearReportManager.GenerateReport together with the parameter dictionary.
            return new IParameterPolicy[]
                {
                    new SetGroupIdParametersPolicy("s_rpt_par_RootID",
                        "Level", groupId, "RootID"),
                    new AddDeviceFamilyParameterPolicy("CommandWhereAttachment", "DeviceFamily"),
                    new AddUserGroupPolicy("UserId")
                };
        }
        #endregion

        #region Scheduler code copy from adhoc reporting

        /// <summary>
        /// Returns the extension according to report format
        /// </summary>
        /// <param name="reportFormat">The report format.</param>
        /// <returns></returns>
        private static string ReturnExtension(ReportFormat reportFormat)
        {
            string extension = null;

            // Several formats share an extension: Excel and XLS both give .xls, the two rich-text
            // formats .rtf, the two text formats .txt and the two HTML formats .html. A format not
            // listed leaves null, which string concatenation in ReturnFileName treats as empty, so
            // the file name then has no extension.
            switch (reportFormat)
            {
                case ReportFormat.CSV:
                    {
                        extension = ".csv";
                        break;
                    }
                case ReportFormat.DocumentRichText:
                    {
                        extension = ".rtf";
                        break;
                    }
                case ReportFormat.Excel:
                    {
                        extension = ".xls";
                        break;
                    }
                case ReportFormat.HtmlEmbeddedImages:
                case ReportFormat.HtmlFiles:
                    {
                        extension = ".html";
                        break;
                    }
                case ReportFormat.PDF:
                    {
                        extension = ".pdf";
                        break;
                    }
                case ReportFormat.PrintRichText:
                    {
                        extension = ".rtf";
                        break;
                    }
                case ReportFormat.PrintText:
                    {
                        extension = ".txt";
                        break;
                    }
                case ReportFormat.Text:
                    {
                        extension = ".txt";
                        break;
                    }
                case ReportFormat.Word:
                    {
                        extension = ".doc";
                        break;
                    }
                case ReportFormat.XML:
                    {
                        extension = ".xml";
                        break;
                    }
                case ReportFormat.XLS:
                    {
                        extension = ".xls";
                        break;
                    }
            }

            return extension;
        }

        /// <summary>
        /// Calculates parameters like StartDate and End Date for custom Reports.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <param name="parameters">The parameters.</param>
        private static void CalculateDateParameters(Schedule schedule, IDictionary<string, string> parameters)
        {
            // A null schedule changes nothing. ReportPeriod.None returns before touching either
            // the parameters or the static range fields.
            if (schedule != null)
            {
                switch (schedule.ReportPeriod)
                {
                    case ReportPeriod.None:
                        return;
                    case ReportPeriod.AllTime:
                        {
                            CalculateAllTimeDateParameter(parameters);
                            break;
                        }
                    case ReportPeriod.CustomTimeRange:
                        {
                            // A custom range only sets the static fields used by the mail macros;
                            // it does not rewrite the &startdate and &enddate placeholders. Each
                            // bound is copied only when the schedule has a value for it.
                            if (schedule.CustomStartDate != null)
                            {
                                reportStartDate = schedule.CustomStartDate.Value;
                            }

                            if (schedule.CustomEndDate != null)
                            {
                                reportEndDate = schedule.CustomEndDate.Value;
                            }
                            break;
                        }
                    case ReportPeriod.SpecificTimeRange:
                        {
                            if (schedule.NextReportSendOn != null)
                            {
                                // The range is measured from the due send time converted to local
                                // time, so a report generated late still covers the period of its
                                // due time. ViewReport and SendReport set NextReportSendOn to the
                                // current time first, so their ranges are measured from now.
                                CalculateSpecificLengthDateParameter(parameters, schedule.Range, schedule.NextReportSendOn.Value.ToLocalTime());
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Calculates report start date and end date for Specific Time Range Type
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="range">The range.</param>
        /// <param name="sourceDateTime">Timezone Time stamp</param>
        private static void CalculateSpecificLengthDateParameter(IDictionary<string, string> parameters,
            ReportPeriodRange range, DateTime sourceDateTime)
        {
            // Both bounds start at MinValue, and a range of None leaves them there for the
            // widening steps below.
            var startDate = DateTime.MinValue;
            var endDate = DateTime.MinValue;

            CalculateDateForSpecifiedLength(sourceDateTime, range, ref startDate, ref endDate);
            // Widening to whole days makes every range inclusive. Example: Last7Days from a
            // Wednesday runs from 00:00 on the previous Thursday to 23:59:59 on that Wednesday.
            SetStartTime(ref startDate);
            SetEndTime(ref endDate);
            // The placeholders and the static fields receive the same widened values, so the
            // report and the mail text describe the same range.
            UpdateDate(parameters, "&startdate", startDate);
            UpdateDate(parameters, "&enddate", endDate);
            reportStartDate = startDate;
            reportEndDate = endDate;
        }

        /// <summary>
        /// Calculates the report start date and end date parameter for all time
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        private static void CalculateAllTimeDateParameter(IDictionary<string, string> parameters)
        {
            // All time uses a fixed start date and the local current time as its end; neither
            // bound is widened to whole days.
            reportStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
            reportEndDate = DateTime.Now;
            UpdateDate(parameters, "&startdate", reportStartDate);
            UpdateDate(parameters, "&enddate", reportEndDate);
        }

        /// <summary>
        /// Updates the start and end date.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="parameterValueName">Name of the parameter value.</param>
        /// <param name="dateTime">The date time.</param>
        private static void UpdateDate(IDictionary<string, string> parameters, string parameterValueName, DateTime dateTime)
        {
            // Searches values, not keys. A parameter whose value is the placeholder, bare or in
            // single quotes and in any casing, is rewritten. Example: the value '&StartDate' with
            // quotes matches and becomes the start formatted as yyyy-MM-dd HH:mm, so an end time
            // of 23:59:59 appears as 23:59.
            foreach (var key in parameters.Keys)
            {
                var value = parameters[key];
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.ToLower() == parameterValueName || value.ToLower() == "'" + parameterValueName + "'")
                    {
                        parameters[key] = dateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                        // Stops at the first match, so only one parameter per placeholder is
                        // filled, and enumeration ends right after the dictionary is changed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the length of the date for specified.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="reportPeriodRange">The report period range.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculateDateForSpecifiedLength(DateTime generateReport, ReportPeriodRange reportPeriodRange,
           ref DateTime startDate, ref DateTime endDate)
        {
            int days = 0;

            // startDate and endDate keep their incoming values for None and for any range not
            // listed.
            switch (reportPeriodRange)
            {
                case ReportPeriodRange.None:
                    {
                        return;
                    }
                case ReportPeriodRange.BiennialCalendarYearToDate:
                    // This range runs from 1 January two years back to 31 December of the current
                    // year, three calendar years in all. CalendarYearToDate below runs over the
                    // previous and the current year. Both end at the end of the year, not at the
                    // generation date.
                    startDate = new DateTime(generateReport.AddYears(-2).Year, 1, 1);
                    endDate = new DateTime(generateReport.Year, 12, 31);
                    break;
                case ReportPeriodRange.CalendarYearToDate:
                    startDate = new DateTime(generateReport.AddYears(-1).Year, 1, 1);
                    endDate = new DateTime(generateReport.Year, 12, 31);
                    break;
                case ReportPeriodRange.CurrentAndPreviousCQ:
                    {
                        CalculateCurrentAndPreviousCQ(generateReport, ref startDate, ref endDate);
                        break;
                    }
                case ReportPeriodRange.CurrentMonth:
                    // CurrentMonth starts at the 1st of the previous month and ends on the last
                    // day of the current month, two months in all. ThisMonth below covers only the
                    // current month.
                    startDate = generateReport.AddMonths(-1);
                    startDate = new DateTime(startDate.Year, startDate.Month, 1);
                    days = DateTime.DaysInMonth(generateReport.Year, generateReport.Month);
                    endDate = new DateTime(generateReport.Year, generateReport.Month, days);
                    break;
                case ReportPeriodRange.CurrentQuarter:
                    CalculateCurrentCQ(generateReport, ref startDate, ref endDate);
                    break;
                case ReportPeriodRange.CurrentYearToDate:
                    // CurrentYearToDate covers the whole current year, ending on 31 December.
                    startDate = new DateTime(generateReport.Year, 1, 1);
                    endDate = new DateTime(generateReport.Year, 12, 31);
                    break;
                case ReportPeriodRange.Last120Days:
                    // The Last N Days ranges subtract N-1 days because the generation day itself
                    // is included. Example: Last30Days from the 30th of a month starts on the 1st.
                    startDate = generateReport.AddDays(-119);
                    endDate = generateReport;
                    break;
                case ReportPeriodRange.Last30Days:
                    startDate = generateReport.AddDays(-29);
                    endDate = generateReport;
                    break;
                case ReportPeriodRange.Last60Days:
                    startDate = generateReport.AddDays(-59);
                    endDate = generateReport;
                    break;
                case ReportPeriodRange.Last7Days:
                    startDate = generateReport.AddDays(-6);
                    endDate = generateReport;
                    break;
                case ReportPeriodRange.Last90Days:
                    startDate = generateReport.AddDays(-89);
                    endDate = generateReport;
                    break;
                case ReportPeriodRange.LastMonth:
                    {
                        // LastMonth covers the whole previous month, and its length comes from
                        // that month. Example: from any day in March the range ends on the 28th or
                        // 29th of February.
                        startDate = generateReport.AddMonths(-1);
                        startDate = new DateTime(startDate.Year, startDate.Month, 1);
                        days = DateTime.DaysInMonth(startDate.Year, startDate.Month);
                        endDate = new DateTime(startDate.Year, startDate.Month, days);
                        break;
                    }
                case ReportPeriodRange.LastWeek:
                    CalculateLastWeekDate(generateReport, ref startDate, ref endDate);
                    break;
                case ReportPeriodRange.PreviousBiannualCalendarYear:
                    // PreviousBiannualCalendarYear covers the two full years before the current
                    // one. TrailingBiennialCalendarYear below covers only the year two back.
                    startDate = new DateTime(generateReport.Year - 2, 1, 1);
                    endDate = new DateTime(generateReport.Year - 1, 12, 31);
                    break;
                case ReportPeriodRange.PreviousCQ:
                    CalculatePreviousCQ(generateReport, ref startDate, ref endDate);
                    break;
                case ReportPeriodRange.PreviousCalendarYear:
                    startDate = new DateTime(generateReport.Year - 1, 1, 1);
                    endDate = new DateTime(generateReport.Year - 1, 12, 31);
                    break;
                case ReportPeriodRange.ThisMonth:
                    startDate = new DateTime(generateReport.Year, generateReport.Month, 1);
                    endDate = new DateTime(generateReport.Year, generateReport.Month,
                        DateTime.DaysInMonth(generateReport.Year, generateReport.Month));
                    break;
                case ReportPeriodRange.ThisWeek:
                    CalculateThisWeekDate(generateReport, ref startDate, ref endDate);
                    break;
                case ReportPeriodRange.Today:
                    // Today and Yesterday set both bounds to one day; the widening step then turns
                    // that into 00:00 to 23:59:59.
                    startDate = endDate = generateReport;
                    break;
                case ReportPeriodRange.TrailingBiennialCalendarYear:
                    startDate = new DateTime(generateReport.Year - 2, 1, 1);
                    endDate = new DateTime(generateReport.Year - 2, 12, 31);
                    break;
                case ReportPeriodRange.Yesterday:
                    startDate = endDate = generateReport.AddDays(-1);
                    break;
            }
        }

        /// <summary>
        /// Calculates the current and previous CQ.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculateCurrentAndPreviousCQ(DateTime generateReport, ref DateTime startDate, ref DateTime endDate)
        {
            int month = generateReport.Month;

            // The four month tests exclude each other, and Month is always 1 to 12, so exactly one
            // assignment runs. The range is six months ending with the current quarter; in the
            // first quarter it starts on 1 October of the previous year.
            if (month >= 1 && month <= 3)
            {
                startDate = new DateTime(generateReport.Year - 1, 10, 1);
                endDate = new DateTime(generateReport.Year, 3, 31);
            }
            if (month >= 4 && month <= 6)
            {
                startDate = new DateTime(generateReport.Year, 1, 1);
                endDate = new DateTime(generateReport.Year, 6, 30);
            }
            if (month >= 7 && month <= 9)
            {
                startDate = new DateTime(generateReport.Year, 4, 1);
                endDate = new DateTime(generateReport.Year, 9, 30);
            }
            if (month >= 10 && month <= 12)
            {
                startDate = new DateTime(generateReport.Year, 7, 1);
                endDate = new DateTime(generateReport.Year, 12, 31);
            }
        }

        /// <summary>
        /// Calculates the previous CQ.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculatePreviousCQ(DateTime generateReport, ref DateTime startDate, ref DateTime endDate)
        {
            int month = generateReport.Month;

            // Gives the quarter before the one holding the date. From January to March that is
            // October to December of the previous year.
            if (month >= 1 && month <= 3)
            {
                startDate = new DateTime(generateReport.Year - 1, 10, 1);
                endDate = new DateTime(generateReport.Year - 1, 12, 31);
            }
            if (month >= 4 && month <= 6)
            {
                startDate = new DateTime(generateReport.Year, 1, 1);
                endDate = new DateTime(generateReport.Year, 3, 31);
            }
            if (month >= 7 && month <= 9)
            {
                startDate = new DateTime(generateReport.Year, 4, 1);
                endDate = new DateTime(generateReport.Year, 6, 30);
            }
            if (month >= 10 && month <= 12)
            {
                startDate = new DateTime(generateReport.Year, 7, 1);
                endDate = new DateTime(generateReport.Year, 9, 30);
            }
        }

        /// <summary>
        /// Calculates the current CQ.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculateCurrentCQ(DateTime generateReport, ref DateTime startDate, ref DateTime endDate)
        {
            int month = generateReport.Month;

            // Gives the calendar quarter holding the date. Example: any day in May yields 1 April
            // to 30 June.
            if (month >= 1 && month <= 3)
            {
                startDate = new DateTime(generateReport.Year, 1, 1);
                endDate = new DateTime(generateReport.Year, 3, 31);
            }
            if (month >= 4 && month <= 6)
            {
                startDate = new DateTime(generateReport.Year, 4, 1);
                endDate = new DateTime(generateReport.Year, 6, 30);
            }
            if (month >= 7 && month <= 9)
            {
                startDate = new DateTime(generateReport.Year, 7, 1);
                endDate = new DateTime(generateReport.Year, 9, 30);
            }
            if (month >= 10 && month <= 12)
            {
                startDate = new DateTime(generateReport.Year, 10, 1);
                endDate = new DateTime(generateReport.Year, 12, 31);
            }
        }

        /// <summary>
        /// Calculates the last week date.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculateLastWeekDate(DateTime generateReport, ref DateTime startDate, ref DateTime endDate)
        {
            // Weeks run Sunday to Saturday, and the offsets pick the full week before the one
            // holding the date. Example: on a Wednesday, minus 10 days is the Sunday before last
            // and minus 4 days is the Saturday just gone.
            switch (generateReport.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        startDate = generateReport.AddDays(-8);
                        endDate = generateReport.AddDays(-2);
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        startDate = generateReport.AddDays(-9);
                        endDate = generateReport.AddDays(-3);
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        startDate = generateReport.AddDays(-10);
                        endDate = generateReport.AddDays(-4);
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        startDate = generateReport.AddDays(-11);
                        endDate = generateReport.AddDays(-5);
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        startDate = generateReport.AddDays(-12);
                        endDate = generateReport.AddDays(-6);
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        startDate = generateReport.AddDays(-13);
                        endDate = generateReport.AddDays(-7);
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        // On a Sunday the current week has just started, so last week ends
                        // yesterday.
                        startDate = generateReport.AddDays(-7);
                        endDate = generateReport.AddDays(-1);
                        break;
                    }
            }
        }

        /// <summary>
        /// Calculates the this week date.
        /// </summary>
        /// <param name="generateReport">The generate report.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private static void CalculateThisWeekDate(DateTime generateReport, ref DateTime startDate, ref DateTime endDate)
        {
            // Returns the Sunday-to-Saturday week holding the date, including the days after it.
            // Example: on a Thursday the range runs from 4 days back to 2 days ahead.
            switch (generateReport.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        startDate = generateReport.AddDays(-1);
                        endDate = generateReport.AddDays(5);
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        startDate = generateReport.AddDays(-2);
                        endDate = generateReport.AddDays(4);
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        startDate = generateReport.AddDays(-3);
                        endDate = generateReport.AddDays(3);
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        startDate = generateReport.AddDays(-4);
                        endDate = generateReport.AddDays(2);
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        startDate = generateReport.AddDays(-5);
                        endDate = generateReport.AddDays(1);
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        startDate = generateReport.AddDays(-6);
                        endDate = generateReport.AddDays(0);
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        startDate = generateReport;
                        endDate = generateReport.AddDays(6);
                        break;
                    }
            }
        }

        /// <summary>
        /// Makes start time as 00:00:00
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        private static void SetStartTime(ref DateTime dateTime)
        {
            // Drops the time of day and any fraction of a second. This DateTime constructor gives
            // Kind Unspecified, so the input's Kind is not kept.
            dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 00, 00, 00);
        }

        /// <summary>
        /// Makes end time as 23:59:59
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        private static void SetEndTime(ref DateTime dateTime)
        {
            // The end is the last whole second of the day, with no fraction; the Kind becomes
            // Unspecified, as in SetStartTime.
            dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59);
        }

        #endregion


        /// <summary>
        /// Processes all the schedules whose next report send on is equal to the current time.
        /// </summary>
        public void ProcessGenerateReport()
        {
            // The provider is looked up from the service locator on every call, replacing any
            // injected value.
            ReportScheduleProvider = ServiceLocator.Current.GetInstance<IReportScheduleProvider>();
            // The provider decides which schedules are returned; everything below runs once for
            // each of them.
            var allScheduleForReportGeneration = ReportScheduleProvider.FindAllScheduleForReportGeneration();

            // Execute this method for following scenarios :
            // 1. There are scheduled jobs whose status change is more than 'x' minutes ago. 
            //    e.g. Consider the scheduler is server level service and has been deployed on multiple server. 
            //         And the process dies after the processing stage. Hence, report next send time does not change 
            //         and it gets picked again by another scheduler running (On other server) after 'x' minutes.
            // 2. There are multiple tasks in schedule.

            foreach (Schedule schedule in allScheduleForReportGeneration)
            {
                // #1. Start
                DateTime currentUtcTime = DateTime.UtcNow;
                bool processReport = true;
                DateTime? nextReportSendTime;

                if (schedule.LastStatusChange != null)
                {
                    // LastStatusChange is subtracted from UtcNow, so it is treated as a UTC time.
                    TimeSpan timeDiff = currentUtcTime - schedule.LastStatusChange.Value;
                    int diffInMinutes = (int)timeDiff.TotalMinutes;

                    // A schedule still marked Processing whose status changed less than
                    // reportTimeDifference minutes ago is skipped. The minutes are truncated, so
                    // 9.9 minutes counts as 9 and the schedule is skipped. A schedule with no
                    // status-change time, or in any other status, is processed.
                    if ((schedule.Status == Status.Processing) && (diffInMinutes < reportTimeDifference))
                    {
                        processReport = false;
                    }
                }
                // #1. End

                if (processReport)
                {
                    bool processMultipleTasks = false;

                    // The loop repeats for the same schedule while its newly computed next send
                    // time has already passed, so each missed occurrence is generated in turn.
                    // Example: a weekly schedule whose stored due time is just under three weeks
                    // old makes three passes, and the fourth due time lies in the future.
                    do // #2. Start
                    {
                        // Assume here that there is only one task in the schedule.
                        // Set processMultipleTasks to false (at the end of do..while loop) 
                        // until we discover that there are more.
                        processMultipleTasks = false;

                        _trace.Write(TraceLevel.Information, " ProcessGenerateReport ",
                           string.Format("Processing schedule {0}, schedule id {1}", schedule.ScheduleName,
                              schedule.ScheduleId));

                        // Passes the status and status time read with the schedule. Only a
                        // positive result lets this pass generate; a zero result ends the loop
                        // because processMultipleTasks stays false. An exception here or from the
                        // trace is outside the try below, so it leaves the method and the
                        // remaining schedules are not processed on this call.
                        int updated = ReportScheduleProvider.UpdateScheduleBeforeProcessing(schedule.ScheduleId,
                           schedule.Status, schedule.LastStatusChange);

                        if (updated > 0)
                        {
                            // The due time is kept before the success path overwrites
                            // NextReportSendOn, so the failure path can still count on from it.
                            DateTime? dueSendOn = schedule.NextReportSendOn;
                            //Generate Report
                            try
                            {
                                // Generates the report and mails it; an exception from either step
                                // is caught below.
                                GenerateReport(schedule);

                                _trace.Write(TraceLevel.Information, " ProcessGenerateReport ",
                                   string.Format("Report Generated for schedule {0}, schedule id {1}", schedule.ScheduleName,
                                      schedule.ScheduleId));

                                // Update
                                DateTime lastStateChange = DateTime.UtcNow;

                                // The due time, not the actual time, becomes the last send time,
                                // so the next calculation steps on from the occurrence just
                                // handled even when it was handled late.
                                schedule.LastReportSendOn = schedule.NextReportSendOn;
                                schedule.Status = Status.ReportGenerated;

                                // Occurrences are counted only for count-limited schedules, which
                                // are the ones CalculateNextReportSendTime checks against
                                // DeactivationAfter.
                                if (schedule.DeactivationAfter > 0)
                                {
                                    schedule.OccurrenceCount += 1;
                                }

                                // Has to run after LastReportSendOn and OccurrenceCount are
                                // updated, since both feed the calculation. A null result means
                                // the schedule has ended, and the null is stored as the next send
                                // time.
                                nextReportSendTime = CalculateNextReportSendTime(schedule);

                                // Keeping NextReportSendOn and LastStatusChange on the in-memory
                                // schedule means a further pass generates for the new due time and
                                // passes the new status time to UpdateScheduleBeforeProcessing.
                                schedule.NextReportSendOn = nextReportSendTime;
                                schedule.LastStatusChange = lastStateChange;

                                ReportScheduleProvider.UpdateScheduleAfterProcessing(schedule.ScheduleId, nextReportSendTime, lastStateChange,
                                   schedule.OccurrenceCount);
                                // Update - End

                                if (nextReportSendTime != null && nextReportSendTime <= DateTime.UtcNow)
                                {
                                    // Repeats only while the new due time is not in the future,
                                    // compared in UTC; a null time ends the loop.
                                    processMultipleTasks = true; // #2. Stat & End
                                }
                            }
                            catch (Exception ex)
                            {
                                // On failure the next send time is still moved forward, so one
                                // failing report does not stay due and get retried on every pass.
                                // The new time is counted from the send time that was due, if
                                // any; the last send time itself is not stored here.
                                schedule.LastReportSendOn = dueSendOn ?? schedule.LastReportSendOn;
                                // Status, LastStatusChange and OccurrenceCount are left unchanged
                                // in memory, and processMultipleTasks stays false, so a failure
                                // ends the loop for this schedule. An exception thrown by this
                                // update itself leaves the method.
                                ReportScheduleProvider.UpdateScheduleOnFailure(schedule.ScheduleId,
                                   CalculateNextReportSendTime(schedule), DateTime.UtcNow, schedule.OccurrenceCount);
                                _trace.WriteException(TraceLevel.Error, " ProcessGenerateReport (" + schedule.ScheduleName + ")",
                                   ex);
                            }
                        }
                    } while (processMultipleTasks);
                }
            }
        }

        public void ViewReport(int scheduleId, MemoryStream contents, ref string fileName, ref ReportFormat format)
        {
            // Generates the report into the caller's stream without sending mail and without
            // saving anything. A scheduleId of 0, or an id the provider does not find, leaves the
            // stream, fileName and format unchanged.
            if (scheduleId != 0)
            {
                ReportScheduleProvider = ServiceLocator.Current.GetInstance<IReportScheduleProvider>();
                var schedule = ReportScheduleProvider.GetById(scheduleId);
                if (schedule != null)
                {
                    // Changes only this in-memory copy. It makes a SpecificTimeRange report
                    // measure its range from now instead of from the stored due time.
                    schedule.NextReportSendOn = DateTime.UtcNow;
                    GenerateReport(schedule, contents);
                    string filenamewithExt = null;
                    // fileName receives the name with the date and extension; the out value holds
                    // the name without extension and is not used here. DateTime.Now is already
                    // local, so neither ToLocalTime call shifts it.
                    fileName = ReturnFileName(schedule.FileId, schedule.FormatType, DateTime.Now.ToLocalTime(), out filenamewithExt);
                    format = schedule.FormatType;
                }
            }
        }

        public void SendReport(int scheduleId)
        {
            // Sends a report at once, outside the timetable. There is no try here, so exceptions
            // reach the caller.
            if (scheduleId != 0)
            {
                ReportScheduleProvider = ServiceLocator.Current.GetInstance<IReportScheduleProvider>();
                var schedule = ReportScheduleProvider.GetById(scheduleId);
                if (schedule != null)
                {
                    // The stored due time is saved before NextReportSendOn is set to now for the
                    // range calculation. It is written back afterwards with the unchanged
                    // occurrence count, so an on-demand send neither moves the next due time nor
                    // counts as an occurrence; only the status-change time moves.
                    var lastReportSendOn = schedule.NextReportSendOn;
                    schedule.NextReportSendOn = DateTime.UtcNow;
                    GenerateReport(schedule);
                    var lastStateChange = DateTime.UtcNow;
                    ReportScheduleProvider.UpdateScheduleAfterProcessing(schedule.ScheduleId, lastReportSendOn, lastStateChange, schedule.OccurrenceCount);
                }
            }
        }

        #region Private Methods
        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        private static void GenerateReport(Schedule schedule)
        {
            // The stream lives only as long as the mail. It is filled, attached and sent before
            // the using block disposes it, so SendMail has to finish sending within this call.
            using (var memoryStream = new MemoryStream())
            {
                GenerateReport(schedule, memoryStream);

                SendMail(schedule, memoryStream);
            }
        }

        private static void GenerateReport(Schedule schedule, MemoryStream contents)
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The parameters are a case-insensitive copy of the schedule's own, so rewriting the
            // date placeholders leaves the stored schedule unchanged and the placeholders stay for
            // the next run. Keys that differ only in case make ToDictionary throw
            // ArgumentException.
            parameters = schedule.ReportParameters.ToDictionary(x => x.Key, x => x.Value, StringComparer.OrdinalIgnoreCase);
            // Has to run before SendMail, which reads the static range fields this call sets.
            CalculateDateParameters(schedule, parameters);

            // Add throws ArgumentException if the stored parameters already hold groupid or
            // DeviceFamily in any casing. Without a group id, an empty value is sent rather than
            // leaving the key out.
            if (!string.IsNullOrEmpty(schedule.LogicalId))
                parameters.Add("groupid", schedule.LogicalId);
            else
                parameters.Add("groupid", string.Empty);

            // The device family is passed as its integer value, formatted with the invariant
            // culture.
            parameters.Add("DeviceFamily", Convert.ToString((int)schedule.DeviceFamily
                , CultureInfo.InvariantCulture));

            IEnumerable<IParameterPolicy> parameterPolicies = GetReportParameterPolicies(schedule.LogicalId);
            var manager = new ClearReportManager();
            manager.FileManager = ServiceLocator.Current.GetInstance<IFileManager>();
            var fileParameters = manager.GetReportParameters(schedule.FileId, null);
            // PrincipalId defaults to 1 only when the report file declares a parameter with
            // exactly that name (case-sensitive) and the schedule does not already supply one
            // (case-insensitive).
            if (fileParameters.ToList().Any(para => para.Name == "PrincipalId"))
            {
                if (!parameters.ContainsKey("PrincipalId"))
                {
                    parameters.Add("PrincipalId", "1");
                }
            }
            // The same dictionary, now holding the dates, group and family, is passed along with
            // the policies, and the output goes into contents.
            manager.GenerateReport(schedule.FileId, parameters, parameterPolicies, schedule.FormatType, contents);
        }

        private static String ReturnFileName(int fileId, ReportFormat reportFormat, DateTime reportSendOn, out string fileNameWithoutExt)
        {
            // The file provider is looked up again on each call.
            FileProvider = ServiceLocator.Current.GetInstance<IFileInformationProvider>();
            var fileInfo = FileProvider.GetById(fileId);
            var date = reportSendOn.ToLocalTime();

            // Cuts the name at its last dot. A name with no dot gives -1 here, and Substring then
            // throws ArgumentOutOfRangeException.
            fileNameWithoutExt = fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf('.'));
            // Appends the current culture's short date with slashes turned into underscores.
            // Example: for a file named Summary.rpt in PDF format, under a culture whose short
            // date is month/day/year, the result is Summary_ followed by month_day_year and .pdf.
            // Cultures that use other separators keep them.
            String fileName = fileNameWithoutExt + "_" + date.Date.ToShortDateString().ToString(CultureInfo.CurrentCulture).Replace("/", "_");

            fileName += ReturnExtension(reportFormat);
            return fileName;
        }

        /// <summary>
        /// Sends the mail.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <param name="memoryStream">The memory stream.</param>
        private static void SendMail(Schedule schedule, MemoryStream memoryStream)
        {
            // Mail is sent only when the schedule has both an email setting and a profile; the
            // report has already been generated either way.
            if (schedule.ScheduleEmail != null && schedule.ScheduleEmail.EmailProfile != null)
            {
                string reportNameWithoutExt = null;
                var reportName = ReturnFileName(schedule.FileId, schedule.FormatType,
                    DateTime.Now.ToLocalTime(), out reportNameWithoutExt);

                // Replaces the macros in place on the schedule's own profile text, which is copied
                // onto the loaded profile below.
                ReplaceMacroForEmail(schedule, reportNameWithoutExt);

                // setting email profile
                EmailProfileProvider = ServiceLocator.Current.GetInstance<IEmailProfileProvider>();
                // The stored profile supplies every other setting, while the recipient, subject
                // and message from the schedule override the stored values on the loaded object.
                var emailProfile = EmailProfileProvider.GetById(schedule.ScheduleEmail.EmailProfile.Id);
                emailProfile.Recipient = schedule.ScheduleEmail.EmailProfile.Recipient;
                emailProfile.Subject = schedule.ScheduleEmail.EmailProfile.Subject;
                emailProfile.Message = schedule.ScheduleEmail.EmailProfile.Message;


                // setting test Context
                EmailService = ServiceLocator.Current.GetInstance<Dratavo.MobiControl.EmailServices.EmailService>();
                var testcontext = EmailService.CreateContext(emailProfile);
                var mail = testcontext.GetMailMessage;
                // The report is attached under the generated file name, reading from the same
                // stream the report was written into.
                mail.Attachments.Add(new Attachment(memoryStream, reportName));

                // sending email
                EmailService.TestSendEmail(testcontext);

            }
        }

        /// <summary>
        /// Updates Report and Schedule name.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <param name="reportName">Name of the report.</param>
        private static void ReplaceMacroForEmail(Schedule schedule, string reportName)
        {
            if (schedule.ScheduleEmail != null && schedule.ScheduleEmail.EmailProfile != null)
            {
                schedule.ScheduleEmail.EmailProfile.Message
                    = ReplaceMacroValue(schedule, reportName, schedule.ScheduleEmail.EmailProfile.Message);

                schedule.ScheduleEmail.EmailProfile.Subject
                    = ReplaceMacroValue(schedule, reportName, schedule.ScheduleEmail.EmailProfile.Subject);
            }

        }

        /// <summary>
        /// Replaces the macro value.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="sourceValue">The source value.</param>
        /// <returns></returns>
        private static string ReplaceMacroValue(Schedule schedule, string reportName, string sourceValue)
        {
            // Null or empty text is returned unchanged. Each macro is matched regardless of case,
            // so %reportname% and %ReportName% are both replaced.
            if (!string.IsNullOrEmpty(sourceValue))
            {
                //Replace Device Group
                string deviceGroupName;
                if (!string.IsNullOrEmpty(schedule.LogicalId))
                {
                    // A group id the provider does not find gives an empty name; a schedule
                    // without a group id is described as covering all device groups.
                    deviceGroupName = FetchGroupNameBasedGroupID(schedule.LogicalId) ?? string.Empty;
                    sourceValue = Regex.Replace(sourceValue, "%DeviceGroup%", deviceGroupName, RegexOptions.IgnoreCase);
                }
                else
                {
                    sourceValue = Regex.Replace(sourceValue, "%DeviceGroup%", "All Device Groups", RegexOptions.IgnoreCase);
                }

                //Replace Report Name
                sourceValue = Regex.Replace(sourceValue, "%ReportName%", reportName, RegexOptions.IgnoreCase);

                //Replace Date Range
                if (reportStartDate != DateTime.MinValue)
                {
                    // The range values come from the static fields set during GenerateReport.
                    // MinValue means no bound was computed, and a fixed text is shown in its
                    // place.
                    sourceValue = Regex.Replace(sourceValue, "%ReportTimeRangeStart%", reportStartDate.Date.ToShortDateString().ToString(CultureInfo.CurrentCulture), RegexOptions.IgnoreCase);
                }
                else
                {
                    sourceValue = Regex.Replace(sourceValue, "%ReportTimeRangeStart%", "No Start Date", RegexOptions.IgnoreCase);

                }
                // Same rule for the end bound: MinValue is replaced by a fixed text instead of a
                // date.
                if (reportEndDate != DateTime.MinValue)
                {
                    sourceValue = Regex.Replace(sourceValue, "%ReportTimeRangeEnd%", reportEndDate.Date.ToShortDateString().ToString(CultureInfo.CurrentCulture), RegexOptions.IgnoreCase);
                }
                else
                {
                    sourceValue = Regex.Replace(sourceValue, "%ReportTimeRangeEnd%", "No End Date", RegexOptions.IgnoreCase);

                }

                //Replace Scheduler Name
                sourceValue = Regex.Replace(sourceValue, "%ReportSchedulerName%", schedule.ScheduleName, RegexOptions.IgnoreCase);

                //Replace Platform
                sourceValue = Regex.Replace(sourceValue, "%Platform%", schedule.DeviceFamily.ToString(), RegexOptions.IgnoreCase);

                //Replace Report Criteria
                string reportCriteria = ReplaceMacroForReportCriteria(schedule);
                // The criteria text is built again on each call, so the subject and the message
                // each build their own copy.
                sourceValue = Regex.Replace(sourceValue, "%ReportCriteria%", reportCriteria, RegexOptions.IgnoreCase);
            }
            return sourceValue;
        }

        /// <summary>
        /// Replaces the macro for report criteria.
        /// </summary>
        /// <param name="schedule"></param>
        /// <returns></returns>
        private static string ReplaceMacroForReportCriteria(Schedule schedule)
        {
            var reportInfo = new StringBuilder();

            // The period lines appear only when a period is set. With None, the parameter lines
            // follow directly and the text starts with a line break.
            if (schedule.ReportPeriod != ReportPeriod.None)
            {
                reportInfo.Append("Report Period: " + schedule.ReportPeriod + Environment.NewLine);
                reportInfo.Append("Report Time Range Start: " + reportStartDate.Date.ToShortDateString().ToString(CultureInfo.CurrentCulture) + Environment.NewLine);
                reportInfo.Append("Report Time Range End: " + reportEndDate.Date.ToShortDateString().ToString(CultureInfo.CurrentCulture));
            }

            foreach (var parameter in schedule.ReportParameters)
            {
                // Any parameter whose key contains DATE in any casing is left out. Example:
                // StartDate is omitted, and so is a key such as UpdatedBy, because it contains
                // those letters. The values listed are the stored ones, not the computed dates.
                if (parameter.Key.IndexOf("DATE", 0, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    reportInfo.Append(Environment.NewLine + parameter.Key + ": " + parameter.Value);
                }
            }

            return reportInfo.ToString();

        }

        /// <summary>
        /// Fetches group name based on logical id.
        /// </summary>
        /// <param name="logicalId">The logical id.</param>
        /// <returns></returns>
        private static string FetchGroupNameBasedGroupID(string logicalId)
        {
            string groupName = null;

            var deviceGroupProvider = ServiceLocator.Current.GetInstance<IDeviceGroupProvider>();
            // A new random Guid is passed as the first argument on every call; only logicalId
            // comes from the caller.
            var result = deviceGroupProvider.GetById(Guid.NewGuid(), logicalId);

            if (result != null)
            {
                groupName = result.Name;
            }
            // Returns null when the provider finds nothing; ReplaceMacroValue turns that into an
            // empty string.
            return groupName;
        }
        #endregion
    }
}
