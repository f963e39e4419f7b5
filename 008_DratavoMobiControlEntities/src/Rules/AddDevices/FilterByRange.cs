/*
 * Add-devices filter that holds a range as From and To strings, which are not parsed here.
 */
namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    public class FilterByRange
    {
        public string From { get; set; }
        public string To { get; set; }
    }
}
