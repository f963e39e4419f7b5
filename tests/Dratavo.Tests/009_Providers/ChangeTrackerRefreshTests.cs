/*
 * Tests that a profile version change tracker compares against its snapshot each time it is asked.
 * One tracker wraps a version directly and still sees a payload added after its first check. The
 * other reads the version through a getter, starts from null, and takes the current value as its
 * new baseline on Refresh.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;
using Xunit;
using RemoteControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection;

namespace Dratavo.Tests.P009
{
    public class ChangeTrackerRefreshTests
    {
        [Fact]
        public void PayloadAddedAfterAFirstCheckIsStillReported()
        {
            var version = new ProfileVersion(1, "v1", "desc");
            var tracker = new ProfileVersionChangeTracker(version);
            Assert.False(tracker.HasChanges);

            var payload = new Payload(new RemoteControlSection(), 7);
            version.Payloads.Add(payload);

            // The payload list is read again on GetChange, so the later addition appears as one
            // change whose new value is that payload.
            Assert.Same(payload, Assert.Single(tracker.GetChange().PayloadsChanges).NewValue);
        }

        [Fact]
        public void GetterTrackerStartsOnNullAndRefreshAcceptsTheNewVersion()
        {
            ProfileVersion current = null;
            var tracker = new ProfileVersionChangeTracker(() => current);
            Assert.False(tracker.HasChanges);

            current = new ProfileVersion(1, "v1", "desc");
            Assert.True(tracker.HasChanges);
            tracker.Refresh();
            Assert.False(tracker.HasChanges);
        }
    }
}
