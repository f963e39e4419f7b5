using System;

namespace Dratavo.MobiControl.Entities.Scheduling
{
    /// <summary>
    /// Defines that the job should be executed once at the specified time.
    /// </summary>
    /// <remarks>
    /// <see cref="RepeatOnceRule"/> instance is mutable and should not be shared between jobs.
    /// </remarks>
    public class RepeatOnceRule : RepeatRule
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RepeatOnceRule"/> class.
        /// </summary>
        /// <param name="reminderDate">The job execution time.</param>
        /// <exception cref="ArgumentException"><paramref name="reminderDate"/> is not specified in UTC format.</exception>
        public RepeatOnceRule(DateTime reminderDate)
        {
            // Only Kind is checked: a Local or Unspecified value throws even when it holds the
            // correct instant.
            if (reminderDate.Kind != DateTimeKind.Utc)
            {
                throw new ArgumentException("The reminder date must be in UTC.", "reminderDate");
            }

            ReminderDate = reminderDate;
        }

        /// <summary>
        /// Once set, the rule never yields a time again; there is no way to clear it.
        /// </summary>
        private bool _wasReset;

        /// <summary>
        /// The job's execution time.
        /// </summary>
        /// <remarks>
        /// The returned value is always specified in UTC format.
        /// </remarks>
        public DateTime ReminderDate { get; protected set; }

        /// <summary>
        /// Returns the job's execution time.
        /// </summary>
        /// <returns>
        /// The time in UTC when the job should run if it was not
        /// executed yet or <c>null</c> otherwise.
        /// </returns>
        public override DateTime? GetActualReminderTime()
        {
            // After the first reset the job is treated as done and null stops further runs.
            return _wasReset ? 
                null : 
                (DateTime?)ReminderDate;
        }

        /// <summary>
        /// Marks the job schedule as expired and prevents
        /// it from being executed again.
        /// </summary>
        public override void ResetReminderTime()
        {
            _wasReset = true;
        }
    }
}
