/*
 * Stores scheduled reminders with single-item insert, update and delete, and reads them by id, all
 * at once, or as not-noticed reminders.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Scheduling;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IScheduledReminderProvider
    {
        ScheduledReminder GetById(int id);

        /// <summary>
        /// The look-ahead window is given in whole minutes as an int.
        /// </summary>
        ScheduledReminder[] GetNotNoticedReminders(int lookAheadPeriodInMinutes);

        ScheduledReminder[] GetAll();

        void Insert(ScheduledReminder scheduledReminder);

        void Update(ScheduledReminder scheduledReminder);

        void Delete(ScheduledReminder scheduledReminder);
    }
}
