namespace Dratavo.MobiControl.DeviceConfiguration.Model.Scheduling
{
    /// <summary>
    ///  Represents a reminder for profile revoke.
    /// </summary>
    public class ProfileRevokeReminder : ProfileReminder
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileRevokeReminder"/> class.
        /// </summary>
        /// <param name="profileId">The profile identifier.</param>
        /// <param name="profileAssignmentId">The profile assignment identifier.</param>
        public ProfileRevokeReminder(int profileId, int profileAssignmentId)
            : base(profileId, profileAssignmentId)
        {
        }
    }
}
