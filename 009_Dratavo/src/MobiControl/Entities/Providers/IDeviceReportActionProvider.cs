/*
 * Reads device report actions for a set of device keys and writes them back.
 */
namespace Dratavo.MobiControl.Entities.Providers
{
    public interface IDeviceReportActionProvider
    {
        DeviceReportAction[] GetByDeviceIds(int[] deviceIds);

        void Update(DeviceReportAction[] deviceReportActions);
    }
}
