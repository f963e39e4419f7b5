/*
 * Covers the DeviceWrapper status rules when reports do not match what the device should have:
 * reports for an older version, untargeting after install, and calls made without an active
 * assignment or targeting. Each test registers the mocked service locator first and starts from
 * ProfileLifeCycleTests.ConfiguredAndAssigned or a fresh profile.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Xunit;

namespace Dratavo.Tests.P006
{
    [Collection("ServiceLocator")]
    public class DeviceStateRuleTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test sees a freshly registered locator.
        /// </summary>
        public DeviceStateRuleTests()
        {
            Host.Register();
        }

        /// <summary>
        /// Passes null for each collection, unlike DeviceStateTests, which passes empty lists.
        /// </summary>
        private static DeviceWrapper Device()
        {
            return new DeviceWrapper(5, null, null, null, null, null, null);
        }

        [Fact]
        public void StaleReports_LeaveTheTargetedStatus()
        {
            // Configuring and assigning again moves the profile to version 2, so the device should
            // have 2 while the reports below are for version 1.
            var profile = ProfileLifeCycleTests.ConfiguredAndAssigned();
            profile.Configure("P", "d", new List<DeviceConfigurationSection> { new Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection() }, null, 1);
            profile.Assign(Host.DeviceTarget("dev-1"), null, null, 1);
            var device = Device();
            device.TargetedByProfile(profile);
            var status = device.ProfileStatuses.Single();
            Assert.Equal(2, status.ShouldHaveVersionNumber);

            // A failure for the old version 1 is ignored and the status stays InstallPending; an
            // install of version 1 records HasVersionNumber 1 but still leaves it pending for
            // version 2.
            device.ProfileInstallFailed(profile, 1);
            Assert.Equal(DeviceProfileStatusCode.InstallPending, status.DeviceProfileStatusCode);

            device.ProfileWasInstalled(profile, 1);
            Assert.Equal(DeviceProfileStatusCode.InstallPending, status.DeviceProfileStatusCode);
            Assert.Equal(1, status.HasVersionNumber);
        }

        [Fact]
        public void NoLongerTargeted_AfterInstall_AsksForRemoval_AndRemovedClearsVersion()
        {
            var profile = ProfileLifeCycleTests.ConfiguredAndAssigned();
            var device = Device();
            device.TargetedByProfile(profile);
            device.ProfileWasInstalled(profile, 1);

            // Once installed, untargeting asks the device to remove the profile; the removal
            // report resets every status to NotInstalled with no version.
            device.NoLongerTargetedByProfile(profile);
            var status = device.ProfileStatuses.Single();
            Assert.Equal(DeviceProfileStatusCode.RemovalPending, status.DeviceProfileStatusCode);

            device.ProfileWasRemoved(profile);
            Assert.True(device.ProfileStatuses.All(s => s.DeviceProfileStatusCode == DeviceProfileStatusCode.NotInstalled && s.HasVersionNumber == null));
        }

        [Fact]
        public void Targeting_WithoutActiveAssignment_Throws()
        {
            // A fresh profile has no active assignment, and a device never targeted by a profile
            // cannot report it installed; both are internal logic errors.
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            Assert.Throws<InternalLogicException>(() => Device().TargetedByProfile(profile));
            Assert.Throws<InternalLogicException>(() => Device().ProfileWasInstalled(ProfileLifeCycleTests.ConfiguredAndAssigned(), 3));
        }
    }
}
