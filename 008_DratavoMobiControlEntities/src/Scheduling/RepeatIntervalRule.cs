using System;

namespace Dratavo.MobiControl.Entities.Scheduling
{
    /// <summary>
    /// Defines that the job should be executed at the specified regular interval.
    /// </summary>
    /// <remarks>
    /// The actual interval between two subsequent executions may vary 
    /// and depends on job processing job time, job queue size or other factors.
    /// <para/>
    /// <see cref="RepeatIntervalRule"/> instance is mutable and should not be shared between jobs.
    /// </remarks>
    public class RepeatIntervalRule : RepeatOnceRule
    {
        /// <summary>
        /// Internal constructor that allows resuming with a reminderDate different from the
        /// original start; a null initialReminderDate is filled in on the first reset that advances
        /// the date.
        /// </summary>
        internal RepeatIntervalRule(DateTime? initialReminderDate, DateTime reminderDate, TimeSpan repeatInterval)
            : base(reminderDate)
        {
            if (initialReminderDate.HasValue)
            {
                if (initialReminderDate.Value.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException("The initial reminder date must be in UTC.", "initialReminderDate");
                }
            }
            if (reminderDate.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("The reminder date must be in UTC.", "reminderDate");
            }
            if (repeatInterval <= TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException("repeatInterval", repeatInterval, "The value must be positive.");
            }
            
            InitialReminderDate = initialReminderDate;
            RepeatInterval = repeatInterval;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="RepeatIntervalRule"/> class.
        /// </summary>
        /// <param name="initialReminderDate">The first execution time.</param>
        /// <param name="repeatInterval">The repeat interval amount, measured from the execution time and required number of repetitions.</param>
        /// <exception cref="ArgumentException"><paramref name="initialReminderDate"/> is not specified in UTC format.</exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="repeatInterval"/> is zero or negative value.</exception>
        public RepeatIntervalRule(DateTime initialReminderDate, TimeSpan repeatInterval)
            : this(initialReminderDate, initialReminderDate, repeatInterval)
        {
        }

        /// <summary>
        /// The first execution time.
        /// </summary>
        /// <remarks>
        /// The value, if set, is always specified in UTC format.
        /// </remarks>
        public DateTime? InitialReminderDate { get; private set; }

        /// <summary>
        /// The time span, which is built from the execution time for a required number of repetitions.
        /// </summary>
        public TimeSpan RepeatInterval { get; private set; }

        /// <summary>
        /// Returns the job's execution time.
        /// </summary>
        /// <returns>
        /// The time in UTC when the job should run.
        /// </returns>
        public override DateTime? GetActualReminderTime()
        {
            // Never null, so an interval job keeps running; ResetReminderTime advances the date
            // instead.
            return ReminderDate;
        }

        /// <summary>
        /// Recalculates the job execution time such that
        /// it's located after the current (UTC) time and
        /// complies with the execution schedule and
        /// further job executions are possible.
        /// </summary>
        public override void ResetReminderTime()
        {
            var now = DateTime.UtcNow;
            // The schedule is anchored to the first execution time, so runs stay on the original
            // grid and do not drift.
            var firstExecutionTime = InitialReminderDate ?? ReminderDate;
            var overdueTime = now - firstExecutionTime;
            // A future first execution time leaves ReminderDate unchanged.
            if (overdueTime <= TimeSpan.Zero)
            {
                return;
            }

            // Rounds up so the next run falls at or after now. Example: 25 minutes overdue with a
            // 10 minute interval gives (25+10-1)/10 = 3, so the next run is 30 minutes after the
            // start.
            var repeatCount = (overdueTime.Ticks + RepeatInterval.Ticks - 1) / RepeatInterval.Ticks;
            var scheduleOffset = TimeSpan.FromTicks(RepeatInterval.Ticks * repeatCount);
            ReminderDate = firstExecutionTime + scheduleOffset;
            // Keeps the grid anchor so later resets compute from the same start.
            if (InitialReminderDate == null)
            {
                InitialReminderDate = ReminderDate;
            }
        }
    }
}
