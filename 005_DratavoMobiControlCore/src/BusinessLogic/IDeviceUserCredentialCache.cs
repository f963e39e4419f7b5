/*
 * Declares how DeviceUserCredential entries are added, found and deleted by device id, found by
 * user name, and created from user name, device id and password strings.
 */
using System.Collections.Concurrent;
using System.ServiceModel;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Interface for the device user credential cache.
    /// </summary>
    public interface IDeviceUserCredentialCache
    {
        void Add(DeviceUserCredential entry);
        DeviceUserCredential Find(string deviceId);
        DeviceUserCredential FindByUserName(string userName);
        void Delete(string deviceId);
        void AddUserNameEntry(string userName, string password);
        /// <summary>
        /// Reports through its bool whether the entry was added, unlike the add-or-replace variant
        /// below.
        /// </summary>
        bool TryAddDeviceEntry(string userName, string deviceId);
        void AddOrReplaceDeviceEntry(string userName, string deviceId, string password);
    }
}
