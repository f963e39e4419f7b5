/*
 * A plain pair of a market app's Id and Name strings, with no behaviour.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class MarketApp
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
