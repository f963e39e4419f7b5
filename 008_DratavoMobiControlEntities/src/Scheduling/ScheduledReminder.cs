/*
 * Pairs a reminder with its repeat rule and a store identity. New instances start with Id zero and
 * receive their identity once through IIdentityAssignable.AssignId. The next reminder time is
 * recomputed from the repeat rule on every read, and NotHandled can only be switched on.
 */
using System;

namespace Dratavo.MobiControl.Entities.Scheduling
{
    public sealed class ScheduledReminder : IIdentityAssignable
    {
        #region Construction and Destruction

        public ScheduledReminder(Reminder reminder, RepeatRule repeatRule)
            : this(0, reminder, repeatRule)
        {
        }

        internal ScheduledReminder(int id, Reminder reminder, RepeatRule repeatRule)
        {
            // Both parts are required because ReminderTime reads RepeatRule on every access.
            if (reminder == null)
            {
                throw new ArgumentNullException("reminder");
            }
            if (repeatRule == null)
            {
                throw new ArgumentNullException("repeatRule");
            }
            Id = id;
            this.Reminder = reminder;
            this.RepeatRule = repeatRule;
        }

        #endregion

        #region Propertyes

        /// <summary>
        /// Identity: Unique value that represents ScheduledReminder instance in persistant store. New instances cannot have any, defaults to zero. Cannot be set directly with AssignId.
        /// </summary>
        public int Id { get; private set; }

        public Reminder Reminder { get; private set; }

        public RepeatRule RepeatRule { get; private set; }

        public DateTime? ReminderTime
        {
            get { return RepeatRule.GetActualReminderTime(); }
        }

        public bool NotHandled
        {
            get; private set;
        }

        /// <summary>
        /// Nothing clears this flag once it is set.
        /// </summary>
        public void WasNotHandled()
        {
            NotHandled = true;
        }

        #endregion

        #region IIdentityAssignable

        void IIdentityAssignable.AssignId(int id)
        {
            if (id < 0)
            {
                throw new ArgumentException("Id must be positive number");
            }
            // Only an Id still at zero can be replaced: a new instance given 5 keeps 5 and a
            // second call with 7 throws, while an id of zero passes the first check and leaves the
            // instance assignable.
            if (Id > 0)
            {
                throw new Exceptions.InternalLogicException("Cannot assign Id. Reminder already has one.");
            }
            Id = id;
        }

        #endregion
    }
}
