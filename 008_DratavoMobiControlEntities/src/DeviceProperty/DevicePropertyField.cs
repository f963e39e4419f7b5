/*
 * Pairs a field string with a key string.
 */
namespace Dratavo.MobiControl.Entities.DeviceProperty
{
    public class DevicePropertyField
    {
        public string Field { get; set; }

        public string Key { get; set; }
    }
}
