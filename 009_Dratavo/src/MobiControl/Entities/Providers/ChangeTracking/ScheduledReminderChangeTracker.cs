using System;
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>ScheduledReminderChangeTracker</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ScheduledReminderChangeTracker
    {
        private Entities.Scheduling.ScheduledReminder _oldValue;
        private readonly Func<Entities.Scheduling.ScheduledReminder> _getter;

        /// <summary>
        /// Constructor for the <see cref="ScheduledReminderChangeTracker"/> class.
        /// </summary>
        /// <param name="scheduledReminder">
        /// The <c>ScheduledReminder</c> to track. 
        /// Can only be an <c>Entity</c>.
        /// </param>
        public ScheduledReminderChangeTracker(Entities.Scheduling.ScheduledReminder scheduledReminder)
        {
            if (scheduledReminder == null)
            {
                throw new ArgumentNullException("scheduledReminder");
            }

            _oldValue = scheduledReminder;
            ReminderTimeTracker = new PrimitivePropertyTracker<DateTime?>(
                () => _oldValue == null ? default(DateTime?) : _oldValue.ReminderTime);
            NotHandledTracker = new PrimitivePropertyTracker<Boolean>(
                () => _oldValue == null ? default(Boolean) : _oldValue.NotHandled);
        }

        /// <summary>
        /// Constructor for the <see cref="ScheduledReminderChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// Specifies the function returning the <c>ScheduledReminder</c> which needs to be observed for changes. 
        /// Is typically used when the scheduledReminder can be set to null. 
        /// </param>
        public ScheduledReminderChangeTracker(Func<Entities.Scheduling.ScheduledReminder> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            ReminderTimeTracker = new PrimitivePropertyTracker<DateTime?>(
                () => _oldValue == null ? default(DateTime?) : _oldValue.ReminderTime);
            NotHandledTracker = new PrimitivePropertyTracker<Boolean>(
                () => _oldValue == null ? default(Boolean) : _oldValue.NotHandled);
       
        }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;DateTime?&gt;</c> for the <c>ReminderTime</c> property.
        /// </summary>
        public PrimitivePropertyTracker<DateTime?> ReminderTimeTracker { get; private set; }

        /// <summary>
        /// Gets the <c>PrimitivePropertyTracker&lt;Boolean&gt;</c> for the <c>NotHandled</c> property.
        /// </summary>
        public PrimitivePropertyTracker<Boolean> NotHandledTracker { get; private set; }
        
        /// <summary>
        ///  Gets the changes to the tracked ScheduledReminder.
        /// </summary>
        /// <returns>the <c>ScheduledReminderChange</c>.</returns>
        public ScheduledReminderChange GetChange()
        {
            return HasChanges 
                ? new ScheduledReminderChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), ReminderTimeTracker.GetChange(), NotHandledTracker.GetChange())
                : Change<Entities.Scheduling.ScheduledReminder>.Empty as ScheduledReminderChange;
        }

        /// <summary>
        /// Returns true if the tracked <c>ScheduledReminder</c> has any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                return 
                    ((_getter != null && !ReferenceEquals(_oldValue, _getter.Invoke())) ||
                     ReminderTimeTracker.HasChanges ||
                     NotHandledTracker.HasChanges);
            }
        }

        /// <summary>
        /// Discard changes and start change tracking from the new base state.
        /// </summary>
        public void Refresh()
        {
            _oldValue = _getter == null ? _oldValue : _getter.Invoke();
            ReminderTimeTracker.Refresh();
            NotHandledTracker.Refresh();
        }
    }
}
