using System;

namespace Dratavo.MobiControl.Entities.Scheduling
{
    /// <summary>
    /// Defines how the recurring job action should be triggered.
    /// </summary>
    public abstract class RepeatRule
    {
        /// <summary>
        /// The time when the job should run.
        /// </summary>
        /// <returns>
        /// The date and time in UTC format or <c>null</c>
        /// when the job shouldn't be executed.
        /// </returns>
        public abstract DateTime? GetActualReminderTime();

        /// <summary>
        /// Resets the internal state and prepares the rule
        /// for calculating the next execution time.
        /// </summary>
        public abstract void ResetReminderTime();
    }
}
