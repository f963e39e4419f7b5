/*
 * TEM rule settings: the same sequence, collection schedule and watermark fields as the data
 * collection rule, plus hard and soft thresholds, item ids, a plan id and a nullable background
 * collection flag.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Rules.TEM
{
    public class TEMRule : Rule
    {
        public int SequenceId { get; set; }
        public int CollectionScheduleId { get; set; }
        public int DatabaseHighWatermark { get; set; }
        public int DatabaseLowWatermark { get; set; }
        public int DeviceHighWatermark { get; set; }
        public int DeviceLowWatermark { get; set; }
        public Threshold HardThreshold { get; set; }
        public Threshold SoftThreshold { get; set; }
        public IEnumerable<int> Items { get; set; }
        public int PlanId { get; set; }
        /// <summary>
        /// Nullable, so null leaves the background choice unset rather than false.
        /// </summary>
        public bool? CollectDataInBackground { get; set; }
    }
}
