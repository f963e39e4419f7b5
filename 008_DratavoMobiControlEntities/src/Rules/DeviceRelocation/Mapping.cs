/*
 * Ties a device group id to a set of IP ranges and to one custom data name and value pair.
 */
using System.Collections.Generic;
namespace Dratavo.MobiControl.Entities.Rules.DeviceRelocation
{
    public class Mapping
    {
        public string DeviceGroupId { get; set; }
        public IEnumerable<MappingIPRange> IPRange { get; set; }
        public MappingCustomData CustomDataValue { get; set; }
    }
}
