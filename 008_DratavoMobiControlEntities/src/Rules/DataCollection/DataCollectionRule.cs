/*
 * Data collection rule settings: schedule ids for collection and delivery, paired high and low
 * watermarks for the database and the device, a sequence id, the ids of the collected items and
 * the location accuracy.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules.DataCollection
{
    public class DataCollectionRule : Rule
    {
        public int DeliveryScheduleId { get; set; }
        public int CollectionScheduleId { get; set; }
        /// <summary>
        /// Watermarks are plain ints; nothing here checks that a low mark stays below its high
        /// mark.
        /// </summary>
        public int DatabaseHighWatermark { get; set; }
        public int DatabaseLowWatermark { get; set; }
        public int DeviceHighWatermark { get; set; }
        public int DeviceLowWatermark { get; set; }
        public int SequenceId { get; set; }
        public IEnumerable<int> Items { get; set; }
        public LocationAccuracy LocationAccuracy { get; set; }
    }
}
