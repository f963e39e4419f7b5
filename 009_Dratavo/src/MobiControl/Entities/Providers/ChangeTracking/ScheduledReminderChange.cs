using System;
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>ScheduledReminderChange</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ScheduledReminderChange : Change<Entities.Scheduling.ScheduledReminder>
    {
        /// <summary>
        /// Constructor for the <see cref="ScheduledReminderChange"/> class.
        /// </summary>
        /// <param name="scheduledReminderOldValue">The old <c>ScheduledReminder</c>.</param>
        /// <param name="scheduledReminderNewValue">The new <c>ScheduledReminder</c>.</param>
        /// <param name="reminderTimeChange">The <c>ReminderTime</c> change.</param>
        /// <param name="notHandledChange">The <c>NotHandled</c> change.</param>
        public ScheduledReminderChange(Entities.Scheduling.ScheduledReminder scheduledReminderOldValue, Entities.Scheduling.ScheduledReminder scheduledReminderNewValue, Change<DateTime?> reminderTimeChange, Change<Boolean> notHandledChange)
            : base(scheduledReminderOldValue, scheduledReminderNewValue, ChangeType.Changed)
        {
            ReminderTimeChange = reminderTimeChange;
            NotHandledChange = notHandledChange;
        }
        private ScheduledReminderChange(Entities.Scheduling.ScheduledReminder scheduledReminderOldValue, Entities.Scheduling.ScheduledReminder scheduledReminderNewValue, ChangeType changeType)
            : base(scheduledReminderOldValue, scheduledReminderNewValue, changeType)
        {
            ReminderTimeChange = Change<DateTime?>.Empty;
            NotHandledChange = Change<Boolean>.Empty;
        }

        /// <summary>
        /// Creates a new <c>ScheduledReminderChange</c> instance as added.
        /// </summary>
        /// <param name="scheduledReminder">The added <c>ScheduledReminder</c>.</param>
        /// <returns>The created <c>ScheduledReminderChange </c> instance.</returns>
        public static ScheduledReminderChange CreateAsAdded(Entities.Scheduling.ScheduledReminder scheduledReminder)
        {
            return new ScheduledReminderChange(null, scheduledReminder, ChangeType.Added);
        }

        /// <summary>
        /// Creates a new <c>ScheduledReminderChange</c> instance as removed.
        /// </summary>
        /// <param name="scheduledReminder">The removed <c>ScheduledReminder</c>.</param>
        /// <returns>The created <c>ScheduledReminderChange </c> instance.</returns>
        public static ScheduledReminderChange CreateAsRemoved(Entities.Scheduling.ScheduledReminder scheduledReminder)
        {
            return new ScheduledReminderChange(scheduledReminder, null, ChangeType.Removed);
        }

        /// <summary>
        /// Gets the <c>ReminderTime</c> change.
        /// </summary>
        public Change<DateTime?> ReminderTimeChange { get; private set; }

        /// <summary>
        /// Gets the <c>NotHandled</c> change.
        /// </summary>
        public Change<Boolean> NotHandledChange { get; private set; }
    }
}
