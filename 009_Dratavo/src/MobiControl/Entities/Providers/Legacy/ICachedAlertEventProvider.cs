/*
 * Inserts one cached alert event row; the device id is a string and the server id an int.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ICachedAlertEventProvider : IDataProvider
    {
        void Insert(int eventId, string deviceId, int serverId, string logText, string macro);
    }
}
