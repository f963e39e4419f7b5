/*
 * Keeps one profile's per-device status rows in step with whether each device is targeted.
 * TargetDevice needs an assigned version with an active assignment, finds or creates the device's
 * row, then marks it for removal, pending install or not installed from the device's recorded
 * decision and the assignment's silent-install option. NoLongerTargetDevice moves an existing row
 * toward removal and may drop it. Both then flag the device's existing report entry when the row
 * is install or removal pending.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;
    using Dratavo.MobiControl.Entities.Extensions;
    using Dratavo.MobiControl.Exceptions;

    public class ProfileWrapper : IIdentifiable
    {
        /// <summary>
        /// ProfileStatuses is added to and removed from by the methods below, after passing through
        /// AsWritable here.
        /// </summary>
        public ProfileWrapper(Profile profile, ICollection<DeviceProfileStatus> profileStatuses, ICollection<DeviceProfileDecision> profileDecisions, ICollection<DeviceReportAction> deviceReportActions)
        {
            Profile = profile;

            ProfileStatuses = profileStatuses.AsWritable();
            ProfileDecisions = profileDecisions.AsWritable();
            DeviceReportActions = deviceReportActions.AsWritable();
        }

        /// <summary>
        /// Identity delegates to the wrapped profile.
        /// </summary>
        public int Id
        {
            get
            {
                return Profile.Id;
            }
        }

        public Profile Profile { get; private set; }

        public ICollection<DeviceProfileStatus> ProfileStatuses { get; private set; }

        public ICollection<DeviceProfileDecision> ProfileDecisions { get; private set; }

        public ICollection<DeviceReportAction> DeviceReportActions { get; private set; }

        public void TargetDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            if (!HasActiveAssignment())
            {
                throw new InternalLogicException("Profile must have active assignment!");
            }

            // Version number and assignment id come from the profile's assigned version and its
            // active assignment.
            var pushedVersionNumber = Profile.AssignedVersion.VersionNumber;
            var pushedAssignmentId = Profile.AssignedVersion.ActiveAssignment.Id;

            // At most one row per device and profile is expected; SingleOrDefault throws on
            // duplicates.
            var currentStatus = ProfileStatuses.SingleOrDefault(s => s.DeviceId == device.Id && s.ProfileId == Profile.Id);

            if (currentStatus == null)
            {
                currentStatus = new DeviceProfileStatus(Profile.Id, device.Id);
                ProfileStatuses.Add(currentStatus);
            }

            // Saved before UpdateAsTargeted so the old value can be compared with the new one.
            var previousShouldHaveVersionNumber = currentStatus.ShouldHaveVersionNumber;

            currentStatus.UpdateAsTargeted(pushedVersionNumber, pushedAssignmentId);

            // True only when the device already had a should-have version and it changed, for
            // example 2 before and 3 after; a first targeting with no earlier value gives false.
            UpdateStatusWhenTargetedByProfile(
                currentStatus,
                device,
                previousShouldHaveVersionNumber.HasValue
                && previousShouldHaveVersionNumber != currentStatus.ShouldHaveVersionNumber);

            AddReportActionsIfNecessary(currentStatus);
        }

        public void NoLongerTargetDevice(Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            var currentStatus = ProfileStatuses.SingleOrDefault(s => s.DeviceId == device.Id && s.ProfileId == Profile.Id);

            if (currentStatus == null)
            {
                return;
            }

            // Passes the active assignment id when there is one, otherwise null.
            currentStatus.UpdateAsNotTargeted(Profile.AssignedVersion != null && Profile.AssignedVersion.ActiveAssignment != null ? Profile.AssignedVersion.ActiveAssignment.Id : (int?)null);

            // No decision is passed, so this removal is never recorded as an administrator
            // revocation.
            UpdateStatusWhenRemovalRequired(
                currentStatus,
                null,
                Profile.AssignedVersion != null
                && Profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);

            AddReportActionsIfNecessary(currentStatus);
        }

        /// <summary>
        /// A row may be dropped only once the device has no version, should have none and is
        /// NotInstalled.
        /// </summary>
        private static bool CanRemove(DeviceProfileStatus currentStatus)
        {
            return !currentStatus.HasVersionNumber.HasValue
                   && !currentStatus.ShouldHaveVersionNumber.HasValue
                    && currentStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.NotInstalled;
        }

        private bool HasActiveAssignment()
        {
            return Profile.AssignedVersion != null && Profile.AssignedVersion.ActiveAssignment != null;
        }

        /// <summary>
        /// Self-install means the active assignment's options do not install silently.
        /// </summary>
        private bool IsSelfInstal()
        {
            var assignment = Profile.AssignedVersion != null ? Profile.AssignedVersion.ActiveAssignment : null;

            return assignment != null
                   && assignment.ProfileAssignmentOptions != null
                   && !assignment.ProfileAssignmentOptions.IsInstalledSilently;
        }

        /// <summary>
        /// Removal is required after an administrator revocation, or after a user removal under a
        /// self-install assignment; a user removal under a silent assignment does not count.
        /// </summary>
        private bool IsRemovalRequired(DeviceProfileDecision profileDecision)
        {
            return
                profileDecision != null
                && (
                    profileDecision.Action == ProfileDecisionAction.RevokedByAdministrator
                    ||
                        (profileDecision.Action == ProfileDecisionAction.RemovedByUser && IsSelfInstal())
                   );
        }

        /// <summary>
        /// Silent assignments always install; self-install ones install only when the decision
        /// records an install request.
        /// </summary>
        private bool IsInstallRequired(DeviceProfileDecision profileDecision)
        {
            return !IsSelfInstal() || (profileDecision != null && profileDecision.WasInstallRequested());
        }

        private void UpdateStatusWhenTargetedByProfile(DeviceProfileStatus currentStatus, Device device, bool wasShouldHaveVersionChangedByNewAssignment)
        {
            var profileDecision = ProfileDecisions.SingleOrDefault(d => d.DeviceId == device.Id && d.ProfileId == Profile.Id);

            // Removal takes priority over install, and the decision is passed along so an
            // administrator revocation is recorded as such.
            if (IsRemovalRequired(profileDecision))
            {
                UpdateStatusWhenRemovalRequired(currentStatus, profileDecision, Profile.AssignedVersion != null && Profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
                return;
            }

            if (IsInstallRequired(profileDecision))
            {
                currentStatus.UpdateAsInstallPending(
                    wasShouldHaveVersionChangedByNewAssignment,
                    Profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
                return;
            }
            
            // Reached only for self-install assignments with no install request.
            currentStatus.UpdateAsNotInstalled(
                wasShouldHaveVersionChangedByNewAssignment,
                Profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
        }

        private void UpdateStatusWhenRemovalRequired(DeviceProfileStatus currentStatus, DeviceProfileDecision profileDecision, bool isProfileDisabled)
        {
            // The row is marked removal pending first; if the device reports no installed version
            // it is marked removed straight away.
            currentStatus.UpdateAsRemovalPending();

            if (!currentStatus.HasVersionNumber.HasValue)
            {
                currentStatus.UpdateAsRemoved(profileDecision != null && profileDecision.Action == ProfileDecisionAction.RevokedByAdministrator, isProfileDisabled);
            }

            // The caller keeps its reference to a removed row, so AddReportActionsIfNecessary
            // still reads its status code.
            if (CanRemove(currentStatus))
            {
                ProfileStatuses.Remove(currentStatus);
            }
        }

        private void AddReportActionsIfNecessary(DeviceProfileStatus currentStatus)
        {
            // Only InstallPending and RemovalPending produce a flag; any other status code adds
            // nothing.
            ReportActions reportActions = 0;

            switch (currentStatus.DeviceProfileStatusCode)
            {
                case DeviceProfileStatusCode.InstallPending:
                    {
                        reportActions |= ReportActions.HasPushedVersion;
                        break;
                    }
                case DeviceProfileStatusCode.RemovalPending:
                    {
                        reportActions |= ReportActions.ShouldNotHaveAnyVersion;
                        break;
                    }
            }

            if (reportActions == 0)
            {
                return;
            }

            var deviceReportAction = DeviceReportActions.SingleOrDefault(a => a.DeviceId == currentStatus.DeviceId);

            // Flags are added only to a report entry that already exists for the device; none is
            // created here.
            if (deviceReportAction != null)
            {
                deviceReportAction.AddReportActions(reportActions);
            }
        }
    }
}
