/*
 * Proxy kind for a remote control profile: SocksVersion4 (0), SocksVersion5 (1) or HttpTunneling
 * (2).
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ProxyServerType
    {
        SocksVersion4,
        SocksVersion5,
        HttpTunneling
    }
}
