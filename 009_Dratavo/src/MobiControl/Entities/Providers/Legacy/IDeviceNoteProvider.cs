using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Note storage; deletions return a count or a bool depending on the overload.
    /// </summary>
    public interface IDeviceNoteProvider : IDataProvider
    {
        /// <summary>
        /// Deletes all device notes for a given device.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        int DeleteByDevice(string deviceId);

        /// <summary>
        /// Group-wide delete scoped by tenant; returns the number of notes removed.
        /// </summary>
        int DeleteByDeviceGroup(Guid tenantId, string groupId);

        /// <summary>
        /// Deletes a device note by id.
        /// </summary>
        /// <param name="noteId">Note id.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool DeleteById(int noteId);

        /// <summary>
        /// Deletes a device note.
        /// </summary>
        /// <param name="noteIds">Note ids.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool DeleteByIds(IEnumerable<int> noteIds);

        /// <summary>
        /// Gets a list of device notes for a given device.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>List of DeviceNote objects for the given device.</returns>
        IEnumerable<DeviceNote> GetByDevice(string deviceId);

        /// <summary>
        /// Gets a device note.
        /// </summary>
        /// <param name="noteId">Device note id.</param>
        /// <returns>DeviceNote object with the given note id.</returns>
        DeviceNote GetById(int noteId);

        /// <summary>
        /// Batch form of GetById for several notes at once.
        /// </summary>
        IEnumerable<DeviceNote> GetByIds(IEnumerable<int> noteIds);

        /// <summary>
        /// Saves a device note.
        /// </summary>
        /// <param name="deviceId">The device device id.</param>
        /// <param name="subject">Device note subject.</param>
        /// <param name="description">Device note description.</param>
        /// <param name="icon">Device note icon.</param>
        /// <param name="userName">Username of the principal creating the note.</param>
        /// <param name="logicalId">LogicalId of the device .</param>
        /// <returns>Id of the newly created note if successful, 0 otherwise.</returns>
        int Insert(string deviceId, string subject, string description, DeviceNoteIcon icon, string userName, string logicalId);

        /// <summary>
        /// Updates a device note.
        /// </summary>
        /// <param name="noteId">Device note id.</param>
        /// <param name="subject">Device note subject.</param>
        /// <param name="description">Device note description.</param>
        /// <param name="icon">Device note icon.</param>
        /// <param name="userName">Username of the principal creating the note.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool Update(int noteId, string subject, string description, DeviceNoteIcon icon, string userName);

        /// <summary>
        /// Gets all device notes for devices in a given group.
        /// </summary>
        /// <param name="groupId">Device Group Id.</param>
        /// <returns> List of noteIDs</returns>
        IEnumerable<DeviceNote> GetByGroup(string groupId);

        /// <summary>
        /// Gets all device notes for devices in a given group and its subgroups.
        /// </summary>
        /// <param name="groupId">Device Group Id.</param>
        /// <param name="family">Device Family</param>
        /// <returns> List of noteIDs</returns>
        IEnumerable<DeviceNote> GetGroupChildrenNotes(string groupId, DeviceFamily family);
    }
}
