/*
 * Plain record with no behaviour, holding a device's session context, channel and channel status,
 * session watermark, enrollment info id and a timestamp.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public class WindowsPhoneDeviceInfo
    {
        public int DeviceId { get; set; }

        public string SessionContext { get; set; }

        public string Channel { get; set; }

        public int ChannelStatus { get; set; }

        public string SessionWatermark { get; set; }

        public int EnrollmentInfoId { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
