/*
 * Follows one assigned profile through two devices: targeting creates a pending status and flags
 * the device to install profiles, then an install or a failure report for that version settles the
 * status.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P006
{
    [Collection("ServiceLocator")]
    public class DeviceStateTests
    {
        public DeviceStateTests()
        {
            Host.Register();
        }

        /// <summary>
        /// Starts each device with empty status lists and a single report action holding None, so
        /// the InstallProfiles flag can only come from targeting.
        /// </summary>
        private static DeviceWrapper Device(int deviceId)
        {
            return new DeviceWrapper(deviceId, new List<DeviceProfileStatus>(), new List<DevicePayloadStatus>(), new List<DeviceConfigSectionStatus>(),
                new List<DeviceProfileDecision>(), new List<DeviceReportAction> { new DeviceReportAction(deviceId, ReportActions.None) }, new List<DevicePackageStatus>());
        }

        [Fact]
        public void TargetedThenInstalled_Or_InstallFailed_GivesProfileStatuses()
        {
            var profile = ProfileLifeCycleTests.ConfiguredAndAssigned();

            var installed = Device(5);
            installed.TargetedByProfile(profile);
            // The same status object is checked after each report, so reports update it in place
            // rather than adding a status.
            var status = Assert.Single(installed.ProfileStatuses);
            Assert.Equal(DeviceProfileStatusCode.InstallPending, status.DeviceProfileStatusCode);
            Assert.Equal(1, status.ShouldHaveVersionNumber);
            Assert.True(installed.DeviceReportActions.Single().ReportActions.HasFlag(ReportActions.InstallProfiles));

            // The report is for version 1, the version the device should have, so it becomes
            // Installed; DeviceStateRuleTests shows an older version leaving it pending.
            installed.ProfileWasInstalled(profile, 1);
            Assert.Equal(DeviceProfileStatusCode.Installed, status.DeviceProfileStatusCode);
            Assert.Equal(1, status.HasVersionNumber);

            var failed = Device(6);
            failed.TargetedByProfile(profile);
            failed.ProfileInstallFailed(profile, 1);
            Assert.Equal(DeviceProfileStatusCode.InstallFailed, failed.ProfileStatuses.Single().DeviceProfileStatusCode);
        }
    }
}
