using System;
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
            foreach (DevicePlatform platform in Enum.GetValues(typeof(DevicePlatform)))
            {
                Assert.True(CoreFamily.Contains(CorePlatform.GetFamily(platform), platform), platform.ToString());
            }
            Assert.False(CoreFamily.Contains(DeviceFamily.Linux, DevicePlatform.WindowsPhone));
        }

    }
}
