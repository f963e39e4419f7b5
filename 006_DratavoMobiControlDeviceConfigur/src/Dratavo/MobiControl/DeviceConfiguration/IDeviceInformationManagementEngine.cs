/*
 * Queries devices: paged lists by group path or by user, and one device by string id.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    public interface IDeviceInformationManagementEngine
    {
        /// <summary>
        /// Path queries take pagination and ordering, plus two separate filter sets: a general one
        /// and a user-level one.
        /// </summary>
        Page<Device> GetDeviceListByPath(
            string path,
            PaginationInfo paginationInfo,
            IEnumerable<OrderInfo> orderInfoEnumerable,
            IEnumerable<FilterInfo> filterInfoEnumerable,
            IEnumerable<FilterInfo> userFilterInfoEnumerable);

        /// <summary>
        /// This query takes neither pagination info nor a user id argument.
        /// </summary>
        Page<Device> GetDeviceListByUserId(
            IEnumerable<OrderInfo> orderInfoEnumerable,
            IEnumerable<FilterInfo> filterInfoEnumerable);

        Device GetDeviceById(string deviceId);
    }
}
