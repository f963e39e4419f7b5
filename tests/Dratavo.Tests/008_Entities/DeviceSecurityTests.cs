using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class DeviceSecurityTests
    {
        [Theory]
        [InlineData(DeviceSecurityStatus.Secure, true)]
        [InlineData(DeviceSecurityStatus.Unknown, true)]
        [InlineData(DeviceSecurityStatus.Unsecure, false)]
        public void WindowsPhoneSecurityStatusDecidesIsDeviceSecure(DeviceSecurityStatus status, bool secure)
        {
            var device = new Device { Platform = DevicePlatform.WindowsPhone81, SecurityStatus = status };

            Assert.Equal(secure, device.IsDeviceSecure());
        }
    }
}
