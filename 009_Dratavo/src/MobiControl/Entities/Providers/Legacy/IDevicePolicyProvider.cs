/*
 * Read-only contract for device policy information, filtered by configuration types, plus the
 * logical ids of noncompliant devices for one family, logical id and configuration type.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDevicePolicyProvider : IDataProvider
    {
         IEnumerable<DevicePolicyInfo> GetDevicePolicies(string logicalId, System.Type[] configurationTypes);

        IEnumerable<DevicePolicyInfo> GetGroupDevicePolicies(DeviceFamily deviceFamily, string logicalId,
            System.Type[] configurationTypes);

        IEnumerable<string> GetNoncompliantDevicesLogicalIds(DeviceFamily deviceFamily, string logicalId, System.Type configurationType);
    }
}
