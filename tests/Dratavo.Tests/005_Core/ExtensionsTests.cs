/*
 * Tests two core helpers: the mapping between device platforms and families, and building child
 * paths on a DirectoryInfo. The using aliases let the tests call the static extension classes
 * directly.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Dratavo.MobiControl.Core;
using Dratavo.MobiControl.Entities;
using Xunit;
using CoreFamily = Dratavo.MobiControl.Core.Extensions.DeviceFamilyExtensions;
using CorePlatform = Dratavo.MobiControl.Core.Extensions.DevicePlatformExtensions;

namespace Dratavo.Tests.P005
{
    public class ExtensionsTests
    {
        [Fact]
        public void EveryPlatformIsContainedInTheFamilyGetFamilyGivesIt()
        {
            // Goes through every DevicePlatform value, so a new platform that GetFamily puts in a
            // family that does not contain it fails the test. The platform's name is the failure
            // message.
            foreach (DevicePlatform platform in Enum.GetValues(typeof(DevicePlatform)))
            {
                Assert.True(CoreFamily.Contains(CorePlatform.GetFamily(platform), platform), platform.ToString());
            }
            Assert.False(CoreFamily.Contains(DeviceFamily.Linux, DevicePlatform.WindowsPhone));
        }

        [Fact]
        public void ChildDirectoryLeavesThePathCollectionAsGiven()
        {
            var root = new DirectoryInfo(Path.GetTempPath());
            var childPath = new StringCollection { "a", "b" };
            // This first call is made only to show that passing the StringCollection does not
            // empty or change it.
            root.GetChildDirectory(childPath);
            // Expects the result to be root/c/a/b, with the collection's entries added in order.
            Assert.Equal(Path.Combine(root.FullName, "c", "a", "b"), root.GetChildDirectory("c").GetChildDirectory(childPath).FullName);
            Assert.Equal(2, childPath.Count);
        }
    }
}
