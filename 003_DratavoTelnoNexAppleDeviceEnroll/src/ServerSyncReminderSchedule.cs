using System;
using System.Web.Script.Serialization;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Schedule defining time and interval for the <see cref="ServerSyncReminder"/>.
    /// </summary>
    public sealed class ServerSyncReminderSchedule
    {
        /// <summary>
        /// Gets or sets the time of day at which the first synchronization should be performed.
        /// </summary>
        /// <value>
        /// Time of day at which the first synchronization should be performed.
        /// </value>
        [ScriptIgnore]
        public TimeSpan TimeOfDay { get; set; }

        /// <summary>
        /// Gets or sets the time of day in <see cref="TimeSpan.Ticks"/> at which the first synchronization should be performed.
        /// </summary>
        /// <value>
        /// Time of day in <see cref="TimeSpan.Ticks"/> at which the first synchronization should be performed.
        /// </value>
        /// <remarks>Required for serialization and deserialization.</remarks>
        public long TimeOfDayTicks
        {
            // The ticks form is the one the JavaScriptSerializer writes, because TimeSpan
            // properties carry ScriptIgnore. For example, 01:30 gives 54,000,000,000 ticks.
            get { return this.TimeOfDay.Ticks; }
            // No range check is made here. A value outside the ServerSyncSettings limits is only
            // rejected if it is later passed to that constructor.
            set { this.TimeOfDay = TimeSpan.FromTicks(value); }
        }

        /// <summary>
        /// Gets or sets the time interval between recurrent synchronizations.
        /// </summary>
        /// <value>
        /// The time interval between recurrent synchronizations.
        /// </value>
        [ScriptIgnore]
        public TimeSpan Interval { get; set; }

        /// <summary>
        /// Gets or sets the time interval between recurrent synchronizations in <see cref="TimeSpan.Ticks"/>.
        /// </summary>
        /// <value>
        /// The time interval between recurrent synchronizations in <see cref="TimeSpan.Ticks"/>.
        /// </value>
        /// <remarks>Required for serialization and deserialization.</remarks>
        public long IntervalTicks
        {
            // The ticks form is the one serialized. For example, 1 day gives 864,000,000,000
            // ticks.
            get { return this.Interval.Ticks; }
            set { this.Interval = TimeSpan.FromTicks(value); }
        }
    }
}
