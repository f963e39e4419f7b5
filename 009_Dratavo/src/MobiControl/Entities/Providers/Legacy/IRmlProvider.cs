/*
 * Declares the lookups and writes used when handling RML data. These cover name descriptions and
 * types, alertable items, and device or manager rows keyed by model and serial. They also cover
 * name ids per namespace, and noun values attached to a notification id.
 */
using Dratavo.MobiControl.Entities.Honeywell;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IRmlProvider : IDataProvider
    {
        string GetNameDescription(string name);

        RemAlertableItem[] GetAlertableItems();

        string GetNameType(string name);

        bool RemDeviceExists(string deviceId);

        void AddDeviceOrManager(string deviceId, string model, string serial);

        void UpdateDeviceOrManager(string deviceId, string newModel, string newSerial);

        string GetDeviceId(string model, string serial);

        void CopyDatesVersionsFromManagerToDevice(string managerId, string deviceId);

        int GetOrAddNameId(string name, string currentNamespace);

        int GetDevLookupId(string serial);

        void AddNoun(int notificationId, int nameId, string value);
    }
}
