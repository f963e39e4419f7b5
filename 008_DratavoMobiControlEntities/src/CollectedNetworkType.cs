/*
 * A collected data item whose payload is a network connection type.
 */
using Dratavo.MobiControl.Entities.Printer;

namespace Dratavo.MobiControl.Entities
{
    public class CollectedNetworkType : CollectedDataItem
    {
        public NetworkConnectionType ConnectionType { get; set; }
    }
}
