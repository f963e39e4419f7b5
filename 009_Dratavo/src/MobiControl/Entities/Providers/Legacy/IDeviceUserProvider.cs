/*
 * Contract for storing DeviceUser records, found by device id or numeric id, and deleted by device
 * id.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDeviceUserProvider : IDataProvider
    {
        DeviceUser GetByDeviceId(string deviceId);
        DeviceUser GetById(int id);
        void Insert(DeviceUser deviceUser);
        void Update(DeviceUser deviceUser);
        void DeleteByDeviceId(string deviceId);
    }
}
