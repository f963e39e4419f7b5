/*
 * Declares the data-access contract for programs recorded as installed on devices. It offers
 * lookups by device, by group search, by name or by application id, and writes that insert, update
 * or delete a device's records. Six of its ten members also take a DeviceFamily.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IInstalledProgramsProvider
    {
        IEnumerable<InstalledProgram> GetByDevice(string deviceId);
        IEnumerable<InstalledProgram> SearchByGroup(string groupId, DeviceFamily family, string pattern,
            bool ignoreVersion, int limit);
        IEnumerable<InstalledProgram> GetByName(string name);
        IEnumerable<InstalledProgram> GetByApplicationId(string applicationId, DeviceFamily family);
        int DeleteByDevice(string deviceId);

        /// <summary>
        /// Here the device id is an int, while the other device-keyed members take a string.
        /// </summary>
        void InsertUpdateLists(List<InstalledProgram> listToInsert, List<InstalledProgram> listToUpdate, int deviceId, DeviceFamily deviceFamily);

        void InsertUpdateDeleteInstalledProgram(string devId, DeviceFamily deviceFamily, ICollection<InstalledProgram> deviceInstalledPrograms);
        void Insert(InstalledProgram program, DeviceFamily deviceFamily);
        void Update(InstalledProgram program, DeviceFamily deviceFamily);
        void FillDeviceInstalledApps(Device[] devices);
    }
}
