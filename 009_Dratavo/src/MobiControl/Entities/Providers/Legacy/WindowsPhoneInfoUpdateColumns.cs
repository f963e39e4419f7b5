/*
 * Flag bits stored in a long. They are combined into the mask that
 * IWindowsPhoneDeviceProvider.Update takes, so ChannelUri|ChannelStatus is 3.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    public enum WindowsPhoneInfoUpdateColumns : long
    {
        None = 0,
        ChannelUri = 1,
        ChannelStatus = 2,
        SessionContext = 4,
        SessionWatermark = 8,
        Timestamp = 16,
        EnrollmentInfoId = 32
    }
}
