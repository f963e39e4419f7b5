using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Does not extend IDataProvider, unlike most providers here.
    /// </summary>
    public interface IDeviceCustomDataProvider
    {
        /// <summary>
        /// Sets new custom data except invisible ones for device.
        /// </summary> 
        /// <param name="devId">device id</param>
        /// <param name="customDataEntries">custom data entries collection</param>
        void SetCustomDataValues(string devId, ICollection<CustomDataEntry> customDataEntries);
        /// <summary>
        /// Update custom data.
        /// </summary> 
        /// <param name="devId">device id</param>
        /// <param name="customDataEntries">custom data entries collection</param>
        void UpdateCustomDataValues(string devId, ICollection<CustomDataEntry> customDataEntries);
        /// <summary>
        /// Reads custom data for one device; FillDeviceCustomData does the same for many devices at
        /// once.
        /// </summary>
        IEnumerable<CustomDataEntry> GetCustomData(string devId);
        
        /// <summary>
        /// Delete all custom data for device.
        /// </summary>
        /// <param name="devId">device id</param>
        void DeleteCustomData(string devId);
        /// <summary>
        /// Fills the passed devices in place and returns nothing.
        /// </summary>
        void FillDeviceCustomData(Device[] devices);
    }
}
