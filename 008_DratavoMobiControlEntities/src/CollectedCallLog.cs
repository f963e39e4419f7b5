/*
 * Base for records collected from a device, holding device ID, data type and timestamp; its
 * constructor is protected, and CollectedCallLog adds one call log.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public abstract class CollectedDataItem
    {
        public string DeviceId { get; set; }

        public DeviceCollectedDataType StatTypeId { get; set; }

        public DateTime Timestamp { get; set; }

        protected CollectedDataItem()
        {
        }
    }

    public class CollectedCallLog : CollectedDataItem
    {
        public CallLog Value { get; set; }
    }
}
