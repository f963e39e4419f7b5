namespace Dratavo.MobiControl.Entities.Scheduling
{
    /// <summary>
    /// Specifies a method that handles due reminders.
    /// </summary>
    public interface IReminderHandler
    {
        /// <summary>
        /// Handles the specified reminder and indicates whether the reminder was successfully handled.
        /// </summary>
        /// <param name="reminder">The reminder to handle.</param>
        /// <returns>True if the reminder was successfully handled, False if it must be retried.</returns>
        bool HandleReminder(Reminder reminder);
    }
}
