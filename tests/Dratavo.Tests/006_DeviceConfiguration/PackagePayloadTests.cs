/*
 * Tests PackagePayloadValidator's rules for the packages and dependencies in a profile. Packages
 * are first registered with Host.Register; the validator can only find packages registered this
 * way, so id 9, which is never registered, stands for a package that no longer exists. Code builds
 * an AndroidPlus profile, runs the validator and returns the error code from the
 * ProfileManagementException it expects. The tests share the "ServiceLocator" xUnit collection, so
 * they do not run in parallel with other tests in that collection.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.PackageManagement.Model;
using Xunit;

namespace Dratavo.Tests.P006
{
    [Collection("ServiceLocator")]
    public class PackagePayloadTests
    {
        private static Package Pkg(int id, string referenceId, DeviceFamily family = DeviceFamily.AndroidPlus)
        {
            var package = new Package(referenceId, family, referenceId, "", 1);
            ((IIdentityAssignable)package).AssignId(id);
            return package;
        }

        private static PackagePayload Payload(int packageId, int order, params PackagePayloadDependency[] dependencies)
        {
            // The second payload value is the package id times ten, so package 3 gets 30. The same
            // number 30 is used as the pinned value in dependencies on lib.c.
            return new PackagePayload(packageId, packageId * 10, order, new List<PackagePayloadDependency>(dependencies));
        }

        private static int Code(List<PackagePayload> payloads)
        {
            var profile = Host.NewProfile(DeviceFamily.AndroidPlus);
            // Assert.Throws fails the test if validation passes, so Code is only used for lists
            // that are expected to be rejected.
            return Assert.Throws<ProfileManagementException>(() => PackagePayloadValidator.ValidatePackagePayloads(profile, payloads)).ErrorCode;
        }

        [Fact]
        public void Validator_FindsDependencyCycle_AndSecondVersionOfOnePackage()
        {
            Host.Register(false, Pkg(1, "app.a"), Pkg(2, "app.b"), Pkg(3, "lib.c"));

            // a -> b -> a
            Assert.Equal(139, Code(new List<PackagePayload>
            {
                Payload(1, 1, new PackagePayloadDependency(2, null)),
                Payload(2, 2, new PackagePayloadDependency(1, null)),
            }));

            // a and b both depend on lib.c, pinned to two versions
            Assert.Equal(144, Code(new List<PackagePayload>
            {
                Payload(1, 1, new PackagePayloadDependency(3, 30)),
                Payload(2, 2, new PackagePayloadDependency(3, 31)),
            }));
        }

        [Fact]
        public void Validator_Rules_OrderRepeatPlatformSelfDependency()
        {
            Host.Register(false, Pkg(1, "app.a"), Pkg(2, "app.b"), Pkg(3, "lib.c"), Pkg(4, "ios.d", DeviceFamily.iOS), Pkg(5, "any.e", DeviceFamily.All));

            // A valid list. The payloads are listed out of order but their order values are 1 and
            // 2. An unpinned and a pinned dependency on lib.c, both pinned to 30, are allowed
            // together. A package of family All fits an AndroidPlus profile.
            PackagePayloadValidator.ValidatePackagePayloads(Host.NewProfile(DeviceFamily.AndroidPlus), new List<PackagePayload>
            {
                Payload(2, 2, new PackagePayloadDependency(3, 30), new PackagePayloadDependency(5, null)),
                Payload(1, 1, new PackagePayloadDependency(3, 30), new PackagePayloadDependency(3, null)),
            });

            // The order values 1 and 3 leave a gap.
            Assert.Equal(143, Code(new List<PackagePayload> { Payload(1, 1), Payload(2, 3) }));
            // The same package appears twice.
            Assert.Equal(138, Code(new List<PackagePayload> { Payload(1, 1), Payload(1, 2) }));
            // An iOS package does not fit an AndroidPlus profile.
            Assert.Equal(141, Code(new List<PackagePayload> { Payload(4, 1) }));
            // A package that depends on itself.
            Assert.Equal(140, Code(new List<PackagePayload> { Payload(1, 1, new PackagePayloadDependency(1, null)) }));

            // a package the package service no longer returns, such as a deleted one
            Assert.Equal(149, Code(new List<PackagePayload> { Payload(9, 1) }));
            Assert.Equal(149, Code(new List<PackagePayload> { Payload(1, 1, new PackagePayloadDependency(9, null)) }));
        }
    }
}
