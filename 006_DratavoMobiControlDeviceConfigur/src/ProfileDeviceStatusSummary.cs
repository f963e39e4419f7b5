/*
 * Holds a count of devices for one profile in one status code, together with three optional
 * version numbers, all set only in the constructor.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using Dratavo.MobiControl.Entities.Extensions;

    public class ProfileDeviceStatusSummary
    {
        public ProfileDeviceStatusSummary(int profileId, DeviceProfileStatusCode status, int numberOfDevices, int? hasVersionNumber, int? shouldHaveVersionNumber, int? pushedVersionNumber)
        {
            ProfileId = profileId;
            Status = status;
            NumberOfDevices = numberOfDevices;
            HasVersionNumber = hasVersionNumber;
            ShouldHaveVersionNumber = shouldHaveVersionNumber;
            PushedVersionNumber = pushedVersionNumber;
        }

        public int ProfileId { get; private set; }
        public DeviceProfileStatusCode Status { get; private set; }
        public int NumberOfDevices { get; private set; }
        /// <summary>
        /// A null value means no version number was supplied for that slot.
        /// </summary>
        public int? HasVersionNumber { get; private set; }
        public int? ShouldHaveVersionNumber { get; private set; }
        public int? PushedVersionNumber { get; private set; }
    }
}
