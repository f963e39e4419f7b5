/*
 * Relative date ranges for scheduled reports, each tagged through LocalizedDescription with a
 * resource key for its display text. Values are implicit, from None = 0 to Last120Days = 21, so
 * inserting a member anywhere but the end shifts every later value and changes the meaning of any
 * stored number.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines ReportPeriodRange of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ReportPeriodRange
    {
        /// <summary>
        /// None is 0, so a schedule whose range has not been set reads as None.
        /// </summary>
        [LocalizedDescription("s_lbl_none1")]
        None,

        [LocalizedDescription("s_txt_CurrentCY")]
        CurrentCY,

        [LocalizedDescription("s_txt_PreviousCY")]
        PreviousCY,

        [LocalizedDescription("s_txt_Previous2CY")]
        Previous2CY,

        [LocalizedDescription("s_txt_TwoCYAgo")]
        TwoCYAgo,

        [LocalizedDescription("s_txt_CurrentAndPreviousCY")]
        CurrentAndPreviousCY,

        [LocalizedDescription("s_txt_CurrentAndPrevious2CY")]
        CurrentAndPrevious2CY,

        [LocalizedDescription("s_txt_CurrentCQ")]
        CurrentCQ,

        [LocalizedDescription("s_txt_CurrentAndPreviousCQ")]
        CurrentAndPreviousCQ,

        [LocalizedDescription("s_txt_PreviousCQ")]
        PreviousCQ,

        [LocalizedDescription("s_txt_LastMonth")]
        LastMonth,

        [LocalizedDescription("s_txt_ThisMonth")]
        ThisMonth,

        [LocalizedDescription("s_txt_CurrentAndPreviousMonth")]
        CurrentAndPreviousMonth,

        [LocalizedDescription("s_txt_LastWeek")]
        LastWeek,

        [LocalizedDescription("s_txt_ThisWeek")]
        ThisWeek,

        [LocalizedDescription("s_txt_Yesterday")]
        Yesterday,

        [LocalizedDescription("s_txt_Today")]
        Today,

        [LocalizedDescription("s_txt_Last7Days")]
        Last7Days,

        [LocalizedDescription("s_txt_Last30Days")]
        Last30Days,

        [LocalizedDescription("s_txt_Last60Days")]
        Last60Days,

        [LocalizedDescription("s_txt_Last90Days")]
        Last90Days,

        [LocalizedDescription("s_txt_Last120Days")]
        Last120Days,

        // Names the callers use for the members above; new members at the end.
        BiennialCalendarYearToDate = CurrentAndPrevious2CY,
        /// <summary>
        /// Each alias shares the integer of its target; for example, CalendarYearToDate equals
        /// CurrentAndPreviousCY = 5. Because of this, Enum.ToString on such a value may return
        /// either name.
        /// </summary>
        CalendarYearToDate = CurrentAndPreviousCY,
        CurrentMonth = CurrentAndPreviousMonth,
        CurrentQuarter = CurrentCQ,
        /// <summary>
        /// CurrentYearToDate is CurrentCY = 1, and CurrentQuarter above is CurrentCQ = 7.
        /// </summary>
        CurrentYearToDate = CurrentCY,
        PreviousBiannualCalendarYear = Previous2CY,
        PreviousCalendarYear = PreviousCY,
        TrailingBiennialCalendarYear = TwoCYAgo,
    }
}
