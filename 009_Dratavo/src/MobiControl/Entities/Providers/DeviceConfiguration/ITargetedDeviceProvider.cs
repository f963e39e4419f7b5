/*
 * Looks up targeted-device records by one target, by several targets for one device, or by several
 * devices with rule type ids, each returned as an array.
 */
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.DeviceConfiguration.Model;

namespace Dratavo.MobiControl.Entities.Providers.DeviceConfiguration
{
    public interface ITargetedDeviceProvider
    {
        TargetedDevice[] GetByTargetId(int targetId, DeviceFamily deviceFamily);

        TargetedDevice[] GetByTargetIdsAndDeviceId(int[] targetIds, int deviceId, DeviceFamily deviceFamily);

        TargetedDevice[] GetByDeviceIdsAndRuleTypeIds(int[] deviceIds, int[] ruleTypeIds);
    }
}
