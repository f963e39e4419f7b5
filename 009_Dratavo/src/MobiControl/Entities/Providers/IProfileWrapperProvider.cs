/*
 * Builds a profile wrapper for a profile, optionally narrowed to device ids or excluding one
 * assignment id, and saves batches of wrapper changes.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IProfileWrapperProvider
    {
        ProfileWrapper GetByProfile(Profile profile);

        ProfileWrapper GetByProfileIdAndDeviceIds(Profile profile, int[] deviceIds);

        void SaveChanges(Change<ProfileWrapper>[] changes);

        ProfileWrapper GetByProfileIdAndAssignmentIdNotEqualTo(Profile profile, int assignmentId);
    }
}
