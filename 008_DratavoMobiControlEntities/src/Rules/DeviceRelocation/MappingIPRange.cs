/*
 * An IP range for a relocation mapping, kept as From and To strings.
 */
namespace Dratavo.MobiControl.Entities.Rules.DeviceRelocation
{
    public class MappingIPRange
    {
        public string From { get; set; }
        public string To { get; set; }
    }
}
