/*
 * Remote control connection methods with explicit values; None is -1, so zero means ActiveSync,
 * and TcpServer is 10.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.RemoteControlConnectionProfile
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ConnectMethod
    {
        None = -1,
        ActiveSync = 0,
        TcpDirect = 1,
        TcpServer = 10
    }
}
