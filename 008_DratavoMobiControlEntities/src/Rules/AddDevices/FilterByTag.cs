/*
 * Add-devices filter that holds a single tag string.
 */
namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    public class FilterByTag
    {
        public string Tag { get; set; }
    }
}
