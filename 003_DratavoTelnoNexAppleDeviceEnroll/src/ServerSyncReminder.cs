using Dratavo.MobiControl.Entities.Scheduling;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Reminder for scheduling automatic device list synchronization with Apple DEP server.
    /// </summary>
    public sealed class ServerSyncReminder : Reminder
    {
        /// <summary>
        /// Gets or sets the current synchronization schedule.
        /// </summary>
        /// <value>
        /// The current synchronization schedule.
        /// </value>
        public ServerSyncReminderSchedule CurrentSchedule { get; set; }
    }
}
