/*
 * Checks the rules Profile enforces: which sections Configure accepts, how reconfiguring an
 * assigned profile builds a new draft, the error codes of lifecycle calls made out of order, and
 * that Target equality ignores order. Configure reports section errors wrapped in an
 * AggregateException, while the other lifecycle calls throw ProfileManagementException directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Xunit;
using SamsungCertificateSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection;
using SamsungRemoteControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection;
using IosRemoteControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.iOS.RemoteControlSection;

namespace Dratavo.Tests.P006
{
    [Collection("ServiceLocator")]
    public class ProfileRuleTests
    {
        public ProfileRuleTests()
        {
            Host.Register();
        }

        /// <summary>
        /// Expects Configure to throw an AggregateException holding exactly one
        /// BusinessLogicException and returns its error code; more than one inner error fails in
        /// Single.
        /// </summary>
        private static int ConfigureErrors(params DeviceConfigurationSection[] sections)
        {
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            var aggregate = Assert.Throws<AggregateException>(() => profile.Configure("P", "d", sections.ToList(), null, 1));
            return ((BusinessLogicException)aggregate.InnerExceptions.Single()).ErrorCode;
        }

        [Fact]
        public void Configure_RejectsOtherPlatformAndRepeatedExclusiveSections()
        {
            // An iOS section on an Android Plus profile gives 111; a second Samsung remote-control
            // section gives 114, so that section may appear only once.
            Assert.Equal(111, ConfigureErrors(new IosRemoteControlSection()));
            Assert.Equal(114, ConfigureErrors(new SamsungRemoteControlSection(), new SamsungRemoteControlSection()));
        }

        [Fact]
        public void Reconfigure_AfterAssign_NewDraftReusesPayloadsOfEqualSectionsOnly()
        {
            // Payloads of the assigned version 1, kept to compare against the new draft.
            var profile = ProfileLifeCycleTests.ConfiguredAndAssigned();
            var first = profile.AssignedVersion.Payloads.ToList();

            // The certificate section equals the old one, while the remote-control section differs
            // by its Skins.
            profile.Configure("P", "d", new List<DeviceConfigurationSection> { new SamsungCertificateSection(), new SamsungRemoteControlSection { Skins = new[] { "blue" } } }, null, 1);

            var draft = profile.DraftVersion;
            // The draft becomes version 2 and reuses the very payload object of the equal
            // certificate section but gets a new one for the changed section, while the assigned
            // version stays 1.
            Assert.Equal(2, draft.VersionNumber);
            Assert.Same(first.Single(p => p.DeviceConfigurationSection is SamsungCertificateSection), draft.Payloads.Single(p => p.DeviceConfigurationSection is SamsungCertificateSection));
            Assert.DoesNotContain(draft.Payloads.Single(p => p.DeviceConfigurationSection is SamsungRemoteControlSection), first);
            Assert.Equal(1, profile.AssignedVersion.VersionNumber);
        }

        [Fact]
        public void LifeCycle_ErrorPaths_GiveTheirCodes()
        {
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            // On a fresh profile, assigning with no configured version gives 101 and revoking with
            // nothing assigned gives 109; a target with no devices and no groups is refused by its
            // constructor with 129.
            Assert.Equal(101, Assert.Throws<ProfileManagementException>(() => profile.Assign(Host.DeviceTarget("d"), null, null, 1)).ErrorCode);
            Assert.Equal(109, Assert.Throws<ProfileManagementException>(() => profile.Revoke(1)).ErrorCode);
            Assert.Equal(129, Assert.Throws<ProfileManagementException>(() => new Target(new List<TargetDevice>(), null, null)).ErrorCode);

            // After Delete, Configure gives 113.
            profile.Delete(1);
            Assert.Equal(113, Assert.Throws<ProfileManagementException>(() => profile.Configure("P", "d", new List<DeviceConfigurationSection>(), null, 1)).ErrorCode);
        }

        [Fact]
        public void Target_Equality_IgnoresOrder()
        {
            // The same devices in another order compare equal; a different device does not.
            var a = new Target(new List<TargetDevice> { new TargetDevice("1"), new TargetDevice("2") }, new List<TargetDeviceGroup>(), new List<LdapTarget>());
            var b = new Target(new List<TargetDevice> { new TargetDevice("2"), new TargetDevice("1") }, new List<TargetDeviceGroup>(), new List<LdapTarget>());
            var c = new Target(new List<TargetDevice> { new TargetDevice("1"), new TargetDevice("3") }, new List<TargetDeviceGroup>(), new List<LdapTarget>());
            Assert.True(a.Equals(b));
            Assert.False(a.Equals(c));
        }
    }
}
