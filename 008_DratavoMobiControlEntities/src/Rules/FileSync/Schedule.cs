/*
 * One sync schedule: a mode, the day of the week and the period as ints, and a date and time.
 */
using System;

namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    public class Schedule
    {
        public ScheduleMode Mode { get; set; }
        public int DayOfWeek { get; set; }
        public int Period { get; set; }
        public DateTime DateTime { get; set; }
    }
}
