/*
 * Holds the installation status of one package version on one device: an optional container, a
 * name, a status value, a log time and a scheduled flag. Identity fields are fixed at
 * construction. Status, log time and the scheduled flag can be changed later through the Set
 * methods.
 */
using System;

using Dratavo.MobiControl.PackageManagement;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Describes the installation status of a package to a device.
    /// </summary>
    public sealed class DevicePackageStatus
    {
        public DevicePackageStatus(int deviceId, int packageVersionId, int? containerId, string name, PackageInstallationStatusType status, DateTime logTime, bool isScheduled)
        {
            DeviceId = deviceId;
            PackageVersionId = packageVersionId;
            // A non-positive container id is stored as null. For example, 0 or -3 becomes null,
            // while 7 is kept.
            ContainerId = containerId.HasValue && containerId.Value > 0 ? containerId : null;
            Name = name;
            Status = status;
            LogTime = logTime;
            IsScheduled = isScheduled;
        }

        public int DeviceId { get; private set; }

        public int PackageVersionId { get; private set; }

        public string Name { get; private set; }

        public int? ContainerId { get; private set; }

        public DateTime LogTime { get; private set; }

        public PackageInstallationStatusType Status { get; private set; }

        /// <summary>
        /// Unlike the other properties, this one has a public setter, so assigning it directly does
        /// the same thing as calling SetIsScheduled.
        /// </summary>
        public bool IsScheduled { get; set; }

        public void SetStatus(PackageInstallationStatusType status)
        {
            Status = status;
        }

        public void SetLogTime(DateTime logTime)
        {
            LogTime = logTime;
        }

        public void SetIsScheduled(bool isScheduled)
        {
            IsScheduled = isScheduled;
        }
    }
}
