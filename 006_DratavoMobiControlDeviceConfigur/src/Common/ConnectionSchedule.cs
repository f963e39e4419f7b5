/*
 * Plain data holder pairing a schedule mode with start and end DateTime values.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class ConnectionSchedule
    {
        public ConnectionScheduleMode Mode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
