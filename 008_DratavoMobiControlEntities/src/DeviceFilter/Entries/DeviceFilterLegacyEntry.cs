/*
 * Filter entry that carries its criterion as four raw strings: field, table, join and condition.
 */
namespace Dratavo.MobiControl.Entities.DeviceFilter.Entries
{
    public class DeviceFilterLegacyEntry : DeviceFilterEntry
    {
        public string Field { get; set; }
        public string Table { get; set; }
        public string Join { get; set; }
        public string Condition { get; set; }
    }
}
