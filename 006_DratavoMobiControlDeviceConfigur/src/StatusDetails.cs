/*
 * Extension methods that decide whether a reinstall may be attempted after a failure, for whole
 * device profiles and for single payloads. Each checks membership in a fixed set: InstallFailed or
 * InstalledPartially for profiles, InstallFailed or InstallFailing for payloads; every other
 * status returns false.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using System;
using System.Linq;
using Dratavo.MobiControl.Entities.DeviceConfiguration;


namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public static class ProfileStatusExtensions
    {
        static readonly ISet<DeviceProfileStatusCode> FailedProfileStatuses = new HashSet<DeviceProfileStatusCode>
        {
            DeviceProfileStatusCode.InstallFailed,
            DeviceProfileStatusCode.InstalledPartially
        };

        public static bool CanAttemptReinstall(this DeviceProfileStatusCode status)
        {
            return FailedProfileStatuses.Contains(status);
        }
    }

    public static class PayloadStatusExtensions
    {
        /// <summary>
        /// Adding a status to this set makes payloads in that state eligible for reinstall.
        /// </summary>
        static readonly ISet<PayloadInstallationStatus> FailedPayloadStatuses = new HashSet<PayloadInstallationStatus>
        {
            PayloadInstallationStatus.InstallFailed,
            PayloadInstallationStatus.InstallFailing
        };

        public static bool CanAttemptReinstall(this PayloadInstallationStatus status)
        {
            return FailedPayloadStatuses.Contains(status);
        }
    }
}
