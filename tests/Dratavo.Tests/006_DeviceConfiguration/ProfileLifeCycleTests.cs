/*
 * Walks a profile through configure, assign and revoke, and provides ConfiguredAndAssigned, the
 * starting profile the device-state and profile-rule tests reuse. Configure makes a draft version
 * with unlocked payloads. Assign makes that draft the assigned version and locks its target and
 * payloads, and Revoke marks both version and assignment revoked.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Xunit;
using SamsungCertificateSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection;
using SamsungRemoteControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection;

namespace Dratavo.Tests.P006
{
    [Collection("ServiceLocator")]
    public class ProfileLifeCycleTests
    {
        public ProfileLifeCycleTests()
        {
            Host.Register();
        }

        /// <summary>
        /// An Android Plus profile with a Samsung certificate and a remote-control section,
        /// configured and assigned to dev-1 by user 7, so version 1 is its assigned version.
        /// </summary>
        internal static Profile ConfiguredAndAssigned()
        {
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            profile.Configure("Profile1", "desc", new List<DeviceConfigurationSection> { new SamsungCertificateSection(), new SamsungRemoteControlSection() }, null, 7);
            profile.Assign(Host.DeviceTarget("dev-1"), null, null, 7);
            return profile;
        }

        [Fact]
        public void Configure_Assign_Revoke_GiveVersionPayloadAndAssignmentStates()
        {
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            profile.Configure("Profile1", "desc", new List<DeviceConfigurationSection> { new SamsungCertificateSection(), new SamsungRemoteControlSection() }, null, 7);

            // One draft version with a payload per section, both still editable.
            var version = Assert.Single(profile.ProfileVersions);
            Assert.Equal(ProfileVersionStatus.Draft, version.ProfileVersionStatus);
            Assert.Equal(2, version.Payloads.Count);
            Assert.All(version.Payloads, p => Assert.False(p.IsLocked));
            Assert.Equal(ProfileVersionStatus.Draft, profile.Status);

            profile.Assign(Host.DeviceTarget("dev-1"), null, null, 7);

            // Assign promotes the draft object itself rather than copying it.
            Assert.Same(version, profile.AssignedVersion);
            Assert.Equal(ProfileVersionStatus.Assigned, version.ProfileVersionStatus);
            var assignment = version.ActiveAssignment;
            Assert.Equal(ProfileAssignmentStatus.Active, assignment.ProfileAssignmentStatus);
            Assert.True(assignment.Target.IsLocked);
            Assert.All(version.Payloads, p => Assert.True(p.IsLocked));

            // Revoke keeps the version but marks it and its assignment revoked, clears the
            // assigned version, and records the user.
            profile.Revoke(7);

            Assert.Equal(ProfileVersionStatus.Revoked, version.ProfileVersionStatus);
            Assert.Equal(ProfileAssignmentStatus.Revoked, assignment.ProfileAssignmentStatus);
            Assert.Null(profile.AssignedVersion);
            Assert.Equal(7, profile.LastModifiedBy);
        }
    }
}
