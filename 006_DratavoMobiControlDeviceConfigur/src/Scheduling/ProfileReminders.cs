/*
 * Profile reminders carry a profile id and a profile assignment id, set once in the shared
 * abstract base; the assign and disable subclasses add nothing beyond their type.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Scheduling
{
    using Dratavo.MobiControl.Entities.Scheduling;

    public abstract class ProfileReminder : Reminder
    {
        protected ProfileReminder(int profileId, int profileAssignmentId)
        {
            ProfileId = profileId;
            ProfileAssignmentId = profileAssignmentId;
        }

        /// <summary>
        /// Both ids are read-only outside the base constructor.
        /// </summary>
        public int ProfileId { get; private set; }
        public int ProfileAssignmentId { get; private set; }
    }

    public class ProfileAssignReminder : ProfileReminder
    {
        public ProfileAssignReminder(int profileId, int profileAssignmentId)
            : base(profileId, profileAssignmentId)
        {
        }
    }

    public class ProfileDisableReminder : ProfileReminder
    {
        public ProfileDisableReminder(int profileId, int profileAssignmentId)
            : base(profileId, profileAssignmentId)
        {
        }
    }
}
