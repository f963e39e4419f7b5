/*
 * Reminder subtype with no members of its own; only its type sets it apart.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Scheduling
{
    using Dratavo.MobiControl.Entities.Scheduling;

    public class AndroidWorkSyncReminder : Reminder
    {
        public AndroidWorkSyncReminder()
        {
        }
    }
}
