/*
 * Abstract base holding the timestamp, device id and id that collected readings share.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public abstract class CollectedDataItem
    {
        public DateTime Timestamp { get; set; }
        public int DeviceId { get; set; }
        public int Id { get; set; }
    }

}
