/*
 * Test helper for the device-configuration tests: replaces the global service locator with mocks
 * and builds profiles and device targets.
 */
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.PackageManagement;
using Dratavo.MobiControl.PackageManagement.Model;
using Moq;

namespace Dratavo.Tests.P006
{
    /// <summary>What the host registers in the service locator, and profiles as its data layer builds them.</summary>
    internal static class Host
    {
        /// <summary>
        /// The locator mock answers only for the feature-toggle manager, where every toggle returns
        /// toggleOn, and the package service, which returns the given packages whose Id is in the
        /// requested array. Other types get Moq's default of null. Because the locator is global,
        /// callers share the ServiceLocator test collection.
        /// </summary>
        public static void Register(bool toggleOn = false, params Package[] packages)
        {
            var toggles = new Mock<IFeatureToggleManager>();
            toggles.Setup(t => t.IsFeatureToggleOn(It.IsAny<string>())).Returns(toggleOn);
            var packageService = new Mock<IPackageManagementService>();
            packageService.Setup(s => s.GetPackagesByIds(It.IsAny<int[]>()))
                .Returns((int[] ids) => packages.Where(p => ids.Contains(p.Id)).ToArray());
            var locator = new Mock<IServiceLocator>();
            locator.Setup(l => l.GetInstance<IFeatureToggleManager>()).Returns(toggles.Object);
            locator.Setup(l => l.GetInstance<IPackageManagementService>()).Returns(packageService.Object);
            ServiceLocator.SetLocatorProvider(() => locator.Object);
        }

        /// <summary>
        /// Gives an unconfigured profile with no versions, a reference and name built from the id,
        /// and a creation time of now.
        /// </summary>
        public static Profile NewProfile(DeviceFamily family, int id = 1)
        {
            return new Profile(id, 0, "ref" + id, family, "Profile" + id, "desc", null, DeviceFamilyQualification.Regular,
                new List<ProfileVersion>(), null, null, System.DateTime.UtcNow, 1, false, null);
        }

        /// <summary>
        /// A target of one device with no groups or LDAP targets.
        /// </summary>
        public static Target DeviceTarget(string deviceId)
        {
            return new Target(new List<TargetDevice> { new TargetDevice(deviceId) }, null, null);
        }
    }
}
