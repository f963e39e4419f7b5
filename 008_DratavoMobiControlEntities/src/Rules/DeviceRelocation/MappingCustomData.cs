/*
 * A name and value pair of custom data for a relocation mapping.
 */
namespace Dratavo.MobiControl.Entities.Rules.DeviceRelocation
{
    public class MappingCustomData
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
