/*
 * Tests Device's derived security properties for two Windows platforms. It checks how the security
 * status decides IsDeviceSecure and how the passcode flags combine into PasscodeStatus.
 */
using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class DeviceSecurityTests
    {
        /// <summary>
        /// On Windows Phone 8.1 an Unknown status counts as secure; among these rows only Unsecure
        /// gives false.
        /// </summary>
        [Theory]
        [InlineData(DeviceSecurityStatus.Secure, true)]
        [InlineData(DeviceSecurityStatus.Unknown, true)]
        [InlineData(DeviceSecurityStatus.Unsecure, false)]
        public void WindowsPhoneSecurityStatusDecidesIsDeviceSecure(DeviceSecurityStatus status, bool secure)
        {
            var device = new Device { Platform = DevicePlatform.WindowsPhone81, SecurityStatus = status };

            Assert.Equal(secure, device.IsDeviceSecure());
        }

        [Theory]
        [InlineData(false, true, DevicePasscodeStatus.Unknown)]
        [InlineData(true, false, DevicePasscodeStatus.Present)]
        [InlineData(true, true, DevicePasscodeStatus.CompliantWithProfiles)]
        public void WindowsRuntimePasscodeStatusFollowsPresenceThenCompliance(bool present, bool compliant, DevicePasscodeStatus status)
        {
            var device = new Device { Platform = DevicePlatform.WindowsRuntime, PasscodePresent = present, PasscodeIsCompliantWithProfiles = compliant };

            Assert.Equal(status, device.PasscodeStatus);
        }
    }
}
