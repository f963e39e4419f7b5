/*
 * Keeps the configuration state of one device (profile statuses, payload and package statuses,
 * configuration section statuses, profile decisions and report actions) and applies events to it:
 * assignment changes, administrator or device user install and revoke requests, device reports of
 * install and removal outcomes, and batches of payload, package and section statuses. Public event
 * methods find or create the DeviceProfileStatus for a profile, call its Update* transitions, then
 * hand off to private helpers. Those helpers weigh the stored DeviceProfileDecision, recompute the
 * profile state from its payload and package statuses (ActualizeProfileStatus), prune rows that no
 * longer apply, and flag report actions. All changes are made in place on the collections exposed
 * by the properties, so the result is read back through them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonServiceLocator;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Profile status and decision lookups match on both DeviceId and ProfileId, while payload
    /// status lookups match on PayloadId only.
    /// </summary>
    public class DeviceWrapper : IIdentifiable
    {
        /// <summary>
        /// Each collection is passed through AsWritable once here; every later Add or Remove in
        /// this class goes through the resulting properties, not through the arguments.
        /// </summary>
        internal DeviceWrapper(
            int deviceId,
            ICollection<DeviceProfileStatus> profileStatuses,
            ICollection<DevicePayloadStatus> payloadStatuses,
            ICollection<DeviceConfigSectionStatus> configSectionStatuses,
            ICollection<DeviceProfileDecision> profileDecisions,
            ICollection<DeviceReportAction> reportActions,
            ICollection<DevicePackageStatus> packageStatuses)
        {
            DeviceId = deviceId;
            ProfileStatuses = profileStatuses.AsWritable();
            PayloadStatuses = payloadStatuses.AsWritable();
            ConfigSectionStatuses = configSectionStatuses.AsWritable();
            ProfileDecisions = profileDecisions.AsWritable();
            DeviceReportActions = reportActions.AsWritable();
            PackageStatuses = packageStatuses.AsWritable();
        }

        /// <summary>
        /// Exposes DeviceId for IIdentifiable, so this wrapper is identified by its device.
        /// </summary>
        public int Id
        {
            get { return DeviceId; }
        }

        public int DeviceId { get; private set; }

        public ICollection<DeviceProfileStatus> ProfileStatuses { get; private set; }

        public ICollection<DevicePayloadStatus> PayloadStatuses { get; private set; }

        public ICollection<DeviceConfigSectionStatus> ConfigSectionStatuses { get; private set; }

        public ICollection<DeviceProfileDecision> ProfileDecisions { get; private set; }

        public ICollection<DeviceReportAction> DeviceReportActions { get; private set; }

        public ICollection<DevicePackageStatus> PackageStatuses { get; private set; }

        /// <summary>
        /// True when at least one profile is waiting for install or removal; an empty
        /// ProfileStatuses gives false.
        /// </summary>
        public bool HasPendingProfileStatuses
        {
            get
            {
                return ProfileStatuses.Any(s =>
                    s.DeviceProfileStatusCode == DeviceProfileStatusCode.InstallPending ||
                    s.DeviceProfileStatusCode == DeviceProfileStatusCode.RemovalPending);
            }
        }

        /// <summary>
        /// Throws unless the profile has an assigned version with an active assignment, because the
        /// target version and assignment id are read from it. A missing status row is created
        /// first, so a newly targeted profile always ends up with a row.
        /// </summary>
        public void TargetedByProfile(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            if (!HasActiveAssignment(profile))
            {
                throw new InternalLogicException("Profile must have active assignment!");
            }

            var versionNumber = profile.AssignedVersion.VersionNumber;
            var assignmentId = profile.AssignedVersion.ActiveAssignment.Id;

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                profileStatus = new DeviceProfileStatus(profile.Id, DeviceId);
                ProfileStatuses.Add(profileStatus);
            }

            // The change flag is true only if a target version existed before and differs now. For
            // example, previous 2 and new 3 gives true, previous 3 and new 3 gives false, and a
            // freshly created row (previous null) gives false.
            var previousShouldHaveVersion = profileStatus.ShouldHaveVersionNumber;
            profileStatus.UpdateAsTargeted(versionNumber, assignmentId);

            var wasShouldHaveVersionChanged = previousShouldHaveVersion.HasValue &&
                previousShouldHaveVersion != profileStatus.ShouldHaveVersionNumber;

            // The status is settled first because AddReportActionsIfNecessary reads the resulting
            // status code.
            UpdateStatusWhenTargetedByProfile(profileStatus, profile, wasShouldHaveVersionChanged);
            AddReportActionsIfNecessary(profileStatus);
        }

        /// <summary>
        /// Does nothing when the device has no row for the profile. The assignment id is null when
        /// there is no assigned version or no active assignment, so the status can still be updated
        /// for a profile with no live assignment.
        /// </summary>
        public void NoLongerTargetedByProfile(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                return;
            }

            int? assignmentId = profile.AssignedVersion == null || profile.AssignedVersion.ActiveAssignment == null
                ? (int?)null
                : profile.AssignedVersion.ActiveAssignment.Id;

            profileStatus.UpdateAsNotTargeted(assignmentId);

            // Any pending install decision is dropped, so a stale install request cannot apply
            // once the profile no longer targets the device.
            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);
            RemoveProfileInstallDecisionIfAny(profileDecision);

            // A null decision is passed, so RemoveProfile treats the removal as not revoked by the
            // administrator and deletes no removal decision.
            UpdateStatusWhenRemovalRequired(profileStatus, null, IsDisabled(profile));
            AddReportActionsIfNecessary(profileStatus);
        }

        /// <summary>
        /// Records the revocation on the device decision through ProcessRevokeProfileAction, which
        /// also works out whether removal now follows.
        /// </summary>
        public void RevokeRequestedByAdministrator(Profile profile, int userId, string revocationReason)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            ProcessRevokeProfileAction(profile, profileDecision => profileDecision.AdministratorRequestedRevocation(userId, revocationReason));
        }

        /// <summary>
        /// Records the installation request through ProcessInstallProfileAction; the decision is
        /// stored even if the profile has no active assignment.
        /// </summary>
        public void InstallRequestedByAdministrator(Profile profile, int userId, string installationReason)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            ProcessInstallProfileAction(profile, profileDecision => profileDecision.AdministratorRequestedInstallation(userId, installationReason));
        }

        /// <summary>
        /// A user removal is only acted on for self-install profiles (see IsRemovalRequired); for
        /// other profiles only the decision is stored.
        /// </summary>
        public void RevokeRequestedByDeviceUser(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            ProcessRevokeProfileAction(profile, profileDecision => profileDecision.DeviceUserRequestedProfileRemoval());
        }

        /// <summary>
        /// Records the user's install request; for self-install profiles this is what makes
        /// IsInstallRequired true.
        /// </summary>
        public void InstallRequestedByDeviceUser(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            ProcessInstallProfileAction(profile, profileDecision => profileDecision.DeviceUserRequestedInstallation());
        }

        /// <summary>
        /// Device report of a successful install. The reported version must exist on the profile or
        /// this throws. Native MDM payloads of that version are marked Installed before the profile
        /// status changes, so a later recompute sees them.
        /// </summary>
        public void ProfileWasInstalled(Profile profile, int versionNumber)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            if (profile.ProfileVersions.SingleOrDefault(v => v.VersionNumber == versionNumber) == null)
            {
                throw new InternalLogicException(string.Concat("Profile does not have specified version number! (", profile.Id, ", ", versionNumber, " )"));
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                profileStatus = new DeviceProfileStatus(profile.Id, DeviceId);
                ProfileStatuses.Add(profileStatus);
            }

            UpdateNativeMdmPayloadStatuses(profile, versionNumber, PayloadInstallationStatus.Installed);
            profileStatus.UpdateAsInstalled(versionNumber);

            // For a transactional profile, the reported version only counts once its payload
            // statuses agree. The status is recomputed only when the installed version is the
            // target and the version has at least one payload that is not native MDM. The empty
            // profile array means no payload is treated as shared with another profile.
            if (profileStatus.ShouldHaveVersionNumber == versionNumber && profile.IsTransactional && HasNotNativeMdmPayloads(profile, versionNumber))
            {
                ActualizeProfileStatus(profileStatus, profile, new Profile[0]);
            }

            // A completed install ends any install request that was waiting for it.
            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);
            RemoveProfileInstallDecisionIfAny(profileDecision);

            // If the profile was untargeted while the install was in flight (no target version),
            // the newly installed profile is queued straight away for removal.
            if (!profileStatus.ShouldHaveVersionNumber.HasValue)
            {
                profileStatus.UpdateAsRemovalPending();
            }
        }

        /// <summary>
        /// Device report of a failed install. An unknown version throws, and an unknown profile row
        /// is ignored.
        /// </summary>
        public void ProfileInstallFailed(Profile profile, int versionNumber)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            if (profile.ProfileVersions.SingleOrDefault(v => v.VersionNumber == versionNumber) == null)
            {
                throw new InternalLogicException(string.Concat("Profile does not have specified version number! (", profile.Id, ", ", versionNumber, " )"));
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                return;
            }

            // Native payloads are marked failed only when the failed version is the current
            // target; a failure of an older version leaves payload statuses as they are.
            if (profileStatus.ShouldHaveVersionNumber == versionNumber)
            {
                UpdateNativeMdmPayloadStatuses(profile, versionNumber, PayloadInstallationStatus.InstallFailed);
            }

            profileStatus.UpdateAsInstallationFailed(versionNumber);

            // Same recompute rule as in ProfileWasInstalled: transactional profiles whose target
            // version holds a payload that is not native MDM.
            if (profileStatus.ShouldHaveVersionNumber == versionNumber && profile.IsTransactional && HasNotNativeMdmPayloads(profile, versionNumber))
            {
                ActualizeProfileStatus(profileStatus, profile, new Profile[0]);
            }
        }

        /// <summary>
        /// Device report of a removal; does nothing if the device has no row for the profile.
        /// </summary>
        public void ProfileWasRemoved(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                return;
            }

            // With a known installed version, its native MDM payloads are marked Uninstalled,
            // which deletes their rows through PayloadsStateChanged. The helper returns whether
            // any such payloads exist.
            var hasNativeMdmPayloads = false;
            if (profileStatus.HasVersionNumber.HasValue)
            {
                hasNativeMdmPayloads = UpdateNativeMdmPayloadStatuses(profile, profileStatus.HasVersionNumber.Value, PayloadInstallationStatus.Uninstalled);
            }

            // Without native payloads the profile is removed directly. With them, the status is
            // recomputed, and a RemovalPending status is removed only when the remaining payload
            // and package checks pass.
            if (!hasNativeMdmPayloads)
            {
                var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);
                RemoveProfile(profileStatus, profileDecision, IsDisabled(profile));
            }
            else
            {
                ActualizeProfileStatus(profileStatus, profile, new Profile[0]);
            }

            // Runs on both paths, so legacy rows for version 1 payloads are cleared whichever way
            // removal went.
            RemoveLegacyPayloadStatuses(profile);
        }

        /// <summary>
        /// Device report of a failed removal; throws when the device has no row for the profile.
        /// </summary>
        public void ProfileRemovalFailed(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                throw new InternalLogicException("Device reported successful removal of profile when removal was not required.");
            }

            profileStatus.UpdateAsRemovalFailed();

            // When the installed version is known, its native payloads are marked UninstallFailed
            // and the status is recomputed, which can leave it RemovalFailed or RemovalPending
            // depending on the other payloads.
            if (profileStatus.HasVersionNumber.HasValue)
            {
                UpdateNativeMdmPayloadStatuses(profile, profileStatus.HasVersionNumber.Value, PayloadInstallationStatus.UninstallFailed);
                ActualizeProfileStatus(profileStatus, profile, new Profile[0]);
            }
        }

        /// <summary>
        /// Merges reported payload statuses into PayloadStatuses, skipping reports for other
        /// devices. A new payload is added unless it reports Uninstalled, an Uninstalled report
        /// deletes the existing row, and any other report overwrites the existing status.
        /// </summary>
        public void PayloadsStateChanged(ICollection<DevicePayloadStatus> newDevicePayloadStatuses)
        {
            foreach (var newDevicePayloadStatus in newDevicePayloadStatuses.Where(s => s.DeviceId == DeviceId))
            {
                var existingStatus = PayloadStatuses.FirstOrDefault(s => s.PayloadId == newDevicePayloadStatus.PayloadId);

                if (existingStatus == null)
                {
                    if (newDevicePayloadStatus.Status != PayloadInstallationStatus.Uninstalled)
                    {
                        PayloadStatuses.Add(newDevicePayloadStatus);
                    }
                }
                else if (newDevicePayloadStatus.Status == PayloadInstallationStatus.Uninstalled)
                {
                    PayloadStatuses.Remove(existingStatus);

                    // When the uninstalled payload has type id 423, every remaining payload status
                    // whose ContainerId is 1 is also removed. ToList takes a snapshot first so the
                    // collection is not changed while it is being enumerated.
                    if (newDevicePayloadStatus.PayloadTypeId == 423)
                    {
                        var containedStatuses = PayloadStatuses.Where(o => o.ContainerId == 1).ToList();
                        foreach (var containedStatus in containedStatuses)
                        {
                            PayloadStatuses.Remove(containedStatus);
                        }
                    }
                }
                else
                {
                    existingStatus.SetStatus(newDevicePayloadStatus.Status);
                }
            }
        }

        /// <summary>
        /// Merges reported package statuses, matched on both PackageVersionId and ContainerId, with
        /// the same add, delete and update rules as payloads. Returns the package version ids
        /// reported again with an unchanged status equal to the enum default (collected by
        /// CanUpdatePackageStatus).
        /// </summary>
        public HashSet<int> PackagesStateChanged(ICollection<DevicePackageStatus> newDevicePackageStatuses)
        {
            var reinstalledPackages = new HashSet<int>();

            foreach (var newDevicePackageStatus in newDevicePackageStatuses.Where(s => s.DeviceId == DeviceId))
            {
                var existingStatus = PackageStatuses.FirstOrDefault(p =>
                    p.PackageVersionId == newDevicePackageStatus.PackageVersionId &&
                    p.ContainerId == newDevicePackageStatus.ContainerId);

                if (existingStatus == null)
                {
                    if (newDevicePackageStatus.Status != PackageInstallationStatusType.Uninstalled)
                    {
                        PackageStatuses.Add(newDevicePackageStatus);
                    }
                }
                else if (newDevicePackageStatus.Status == PackageInstallationStatusType.Uninstalled)
                {
                    PackageStatuses.Remove(existingStatus);
                }
                else if (CanUpdatePackageStatus(newDevicePackageStatus, existingStatus, reinstalledPackages))
                {
                    existingStatus.SetStatus(newDevicePackageStatus.Status);
                    existingStatus.SetLogTime(newDevicePackageStatus.LogTime);
                    existingStatus.SetIsScheduled(newDevicePackageStatus.IsScheduled);
                }

                // After each report, rows that DevicePackageStatusComparer.Obsoletes marks as
                // superseded by the new status are deleted. This also runs when the report was
                // Uninstalled or the update was refused.
                var obsoleteStatuses = PackageStatuses
                    .Where(s => DevicePackageStatusComparer.Obsoletes(newDevicePackageStatus, s))
                    .ToList();

                foreach (var obsoleteStatus in obsoleteStatuses)
                {
                    PackageStatuses.Remove(obsoleteStatus);
                }
            }

            return reinstalledPackages;
        }

        /// <summary>
        /// Reconciles every profile status with the given profiles, then prunes failed payload and
        /// package rows that no profile still expects.
        /// </summary>
        public void ActualizeProfileStatuses(Profile[] profiles)
        {
            var expectedPayloadIds = new List<int>();
            var expectedPackageVersionIds = new List<int>();

            // Android Work payload statuses get ContainerId 1 before any check, because the
            // package and container lookups below depend on it.
            AdjustPayloadsContainerId(profiles);

            // Iterates over a copy, backwards, because ActualizeProfileStatus can delete rows from
            // ProfileStatuses through RemoveProfile.
            var profileStatuses = ProfileStatuses.ToArray();

            for (var index = profileStatuses.Length - 1; index >= 0; index--)
            {
                var deviceProfileStatus = profileStatuses[index];
                var profile = profiles.SingleOrDefault(p => p.Id == deviceProfileStatus.ProfileId);
                // Rows whose profile is not in the array are skipped. Their payloads are not added
                // to the expected lists, so failed rows of those payloads are pruned below.
                if (profile == null)
                {
                    continue;
                }

                // Prefers the installed version and falls back to the target. For example,
                // installed 2 and target 3 gives 2, and installed null with target 3 gives 3.
                var versionNumber = deviceProfileStatus.HasVersionNumber ?? deviceProfileStatus.ShouldHaveVersionNumber;

                // AdministrativelyRemoved rows contribute no expected ids. Single throws if the
                // status names a version the profile lacks.
                if (versionNumber.HasValue && deviceProfileStatus.DeviceProfileStatusCode != DeviceProfileStatusCode.AdministrativelyRemoved)
                {
                    var profileVersion = profile.ProfileVersions.Single(v => v.VersionNumber == versionNumber.Value);
                    expectedPayloadIds.AddRange(profileVersion.Payloads.Select(p => p.Id));
                    expectedPackageVersionIds.AddRange(profileVersion.PackagePayloads.Select(p => p.PackageVersionId));
                }

                // Transactional profiles whose version holds only native MDM payloads are left
                // alone here; all others, and rows with no version, are recomputed.
                if (!profile.IsTransactional || !versionNumber.HasValue || HasNotNativeMdmPayloads(profile, versionNumber.Value))
                {
                    ActualizeProfileStatus(deviceProfileStatus, profile, profiles);
                }
            }

            // Failed or ignored payload statuses not expected by any version are deleted. For
            // example, expected {10, 11} and failed {11, 12} deletes only 12.
            var failedPayloadIds = PayloadStatuses
                .Where(s => s.Status == PayloadInstallationStatus.InstallFailed || s.Status == PayloadInstallationStatus.Ignored)
                .Select(s => s.PayloadId)
                .Except(expectedPayloadIds)
                .ToArray();

            RemovePayloadsThatFailedToInstall(failedPayloadIds);

            // This query is lazy. RemovePackagePayloadsThatFailedToInstall enumerates it fully
            // with ToArray before deleting any row, so the collection is not changed during
            // enumeration.
            var removablePackageVersionIds = PackageStatuses
                .Where(ps => ps.Status.IsRemovable())
                .Select(ps => ps.PackageVersionId)
                .Except(expectedPackageVersionIds);

            RemovePackagePayloadsThatFailedToInstall(removablePackageVersionIds);
        }

        /// <summary>
        /// Applies reported configuration section statuses per (section type, destination) pair.
        /// Unlike payload reports, these are not filtered by DeviceId.
        /// </summary>
        public void ConfigurationSectionStatusChanged(ICollection<DeviceConfigSectionStatus> newDeviceConfigSectionStatuses)
        {
            if (newDeviceConfigSectionStatuses == null)
            {
                throw new ArgumentNullException(nameof(newDeviceConfigSectionStatuses));
            }

            var groups = newDeviceConfigSectionStatuses.GroupBy(c => new { c.ConfigurationSectionType, c.ConfigSectionDestination });

            foreach (var groupForType in groups)
            {
                // A pair may carry any number of Uninstalled entries but at most one other status,
                // otherwise this throws. That keeps the SingleOrDefault below unambiguous.
                if (groupForType.Count(s => s.Status != PayloadInstallationStatus.Uninstalled) > 1)
                {
                    throw new InternalLogicException("List of configuration statuses contains more than one status that is not Uninstalled for a configuration type " + groupForType.Key.ConfigurationSectionType.Name);
                }

                var newStatus = groupForType.SingleOrDefault(s => s.Status != PayloadInstallationStatus.Uninstalled);

                // SingleOrDefault throws if ConfigSectionStatuses already holds two rows for the
                // same pair.
                var existingStatus = ConfigSectionStatuses.SingleOrDefault(s =>
                    s.ConfigurationSectionType == groupForType.Key.ConfigurationSectionType &&
                    s.ConfigSectionDestination == groupForType.Key.ConfigSectionDestination);

                // Outcomes: no row and a live status adds it; a row and only Uninstalled entries
                // deletes it; both copies the status and section id onto the row; neither does
                // nothing.
                if (existingStatus == null && newStatus != null)
                {
                    ConfigSectionStatuses.Add(newStatus);
                }
                else if (existingStatus != null && newStatus == null)
                {
                    ConfigSectionStatuses.Remove(existingStatus);
                }
                else if (existingStatus != null && newStatus != null)
                {
                    existingStatus.SetStatus(newStatus.Status);
                    existingStatus.SetDeviceConfigurationSectionId(newStatus.DeviceConfigurationSectionId);
                }
            }
        }

        /// <summary>
        /// Puts a profile back into install pending when its assigned version uses the renewed
        /// certificate template. A template id of 0 throws; no assigned version, or no payload
        /// using the template, returns with no change.
        /// </summary>
        public void AdjustStatusesDueCertificateRenewal(Profile profile, int certificateTemplateId)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            if (certificateTemplateId == 0)
            {
                throw new InvalidDataException("Invalid certificate template Id");
            }

            if (profile.AssignedVersion == null)
            {
                return;
            }

            var affectedPayloads = profile.AssignedVersion.Payloads
                .Where(p => p.DeviceConfigurationSection.UsesCertificateTemplate(certificateTemplateId))
                .ToArray();

            if (!affectedPayloads.Any())
            {
                return;
            }

            // Only non-transactional profiles have individual payload statuses reset. Single
            // throws if an affected payload has no status row for this device. Transactional
            // profiles only have the profile status reset below.
            if (!profile.IsTransactional)
            {
                foreach (var payload in affectedPayloads)
                {
                    var currentPayload = payload;
                    var payloadStatus = PayloadStatuses.Single(p => p.DeviceId == DeviceId && p.PayloadId == currentPayload.Id);
                    payloadStatus.SetStatus(PayloadInstallationStatus.InstallPending);
                }
            }

            // Single throws if the device has no row for the profile. The disabled flag here comes
            // from profile.Status rather than from the assigned version.
            var profileStatus = ProfileStatuses.Single(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            profileStatus.UpdateAsInstallPending(true, profile.Status == ProfileVersionStatus.Disabled);
        }

        /// <summary>
        /// Clears failed package and payload rows of the assigned version so they can be attempted
        /// again. The rows are removed even when the method then returns false.
        /// </summary>
        public bool ReattemptToInstall(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile));
            }

            var affectedPackageVersions = profile.AssignedVersion.PackagePayloads.Select(p => p.PackageVersionId).ToList();
            // A null container id on either side counts as 0. For example, a profile with no
            // container matches package rows with ContainerId null or 0.
            var profileContainerId = profile.ContainerId.GetValueOrDefault(0);

            var failedPackageStatuses = PackageStatuses
                .Where(s => s.ContainerId.GetValueOrDefault(0) == profileContainerId &&
                            s.Status.IsDeviceFailure() &&
                            affectedPackageVersions.Contains(s.PackageVersionId))
                .ToList();

            foreach (var packageStatus in failedPackageStatuses)
            {
                PackageStatuses.Remove(packageStatus);
            }

            var affectedPayloadIds = profile.AssignedVersion.Payloads.Select(p => p.Id).ToList();

            var failedPayloadStatuses = PayloadStatuses
                .Where(s => s.Status.CanAttemptReinstall() && affectedPayloadIds.Contains(s.PayloadId))
                .ToList();

            foreach (var payloadStatus in failedPayloadStatuses)
            {
                PayloadStatuses.Remove(payloadStatus);
            }

            // Returns false when there is no profile row or its code does not allow another
            // attempt. Otherwise self-install profiles go back to NotInstalled to wait for the
            // user, and silent ones go to InstallPending.
            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null || !profileStatus.DeviceProfileStatusCode.CanAttemptReinstall())
            {
                return false;
            }

            var isDisabled = profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled;
            if (IsSelfInstal(profile))
            {
                profileStatus.UpdateAsNotInstalled(true, isDisabled);
            }
            else
            {
                profileStatus.UpdateAsInstallPending(true, isDisabled);
            }

            AddReportActionsIfNecessary(profileStatus);
            return true;
        }

        /// <summary>
        /// Forces reinstall of one package version in one container. Throws on a null or empty
        /// profile array, or when no failed or Installed row matches; matching rows become
        /// ForceInstall.
        /// </summary>
        public void ReinstallPackage(Profile[] profiles, int packageVersionId, int? containerId)
        {
            if (profiles == null)
            {
                throw new ArgumentNullException(nameof(profiles));
            }

            if (profiles.Length == 0)
            {
                throw new InternalLogicException("No profile is specified for package to re-install");
            }

            var packageStatuses = PackageStatuses
                .Where(s => s.PackageVersionId == packageVersionId &&
                            s.ContainerId.GetValueOrDefault(0) == containerId.GetValueOrDefault(0) &&
                            (s.Status.IsFailure() || s.Status == PackageInstallationStatusType.Installed))
                .ToList();

            if (!packageStatuses.Any())
            {
                throw new InternalLogicException("No package can be found to re-install");
            }

            foreach (var packageStatus in packageStatuses)
            {
                packageStatus.SetStatus(PackageInstallationStatusType.ForceInstall);
            }

            // Only profiles whose assigned version carries this package in the same container
            // (null counts as 0) and that have a row for this device are reset. Unlike
            // ReattemptToInstall, no report action is added here.
            foreach (var profile in profiles)
            {
                if (profile.AssignedVersion == null)
                {
                    continue;
                }

                if (!profile.AssignedVersion.PackagePayloads.Any(p => p.PackageVersionId == packageVersionId))
                {
                    continue;
                }

                if (profile.ContainerId.GetValueOrDefault(0) != containerId.GetValueOrDefault(0))
                {
                    continue;
                }

                var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
                if (profileStatus == null)
                {
                    continue;
                }

                var isDisabled = profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled;
                if (IsSelfInstal(profile))
                {
                    profileStatus.UpdateAsNotInstalled(true, isDisabled);
                }
                else
                {
                    profileStatus.UpdateAsInstallPending(true, isDisabled);
                }
            }
        }

        /// <summary>
        /// A profile without an assigned version counts as not disabled.
        /// </summary>
        private static bool IsDisabled(Profile profile)
        {
            return profile.AssignedVersion != null && profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled;
        }

        /// <summary>
        /// Callers must first make sure an active assignment exists; otherwise this dereferences
        /// null. True only when the row still holds both the active assignment id and the assigned
        /// version number.
        /// </summary>
        private static bool WasTargetedByCurrentAssignment(DeviceProfileStatus currentStatus, Profile profile)
        {
            var versionNumber = profile.AssignedVersion.VersionNumber;
            var assignmentId = profile.AssignedVersion.ActiveAssignment.Id;

            return currentStatus.AssignmentId == assignmentId && currentStatus.ShouldHaveVersionNumber == versionNumber;
        }

        private static bool HasActiveAssignment(Profile profile)
        {
            return profile.AssignedVersion != null && profile.AssignedVersion.ActiveAssignment != null;
        }

        /// <summary>
        /// True only when the active assignment has options that are not silent; a missing
        /// assignment or missing options count as a silent install.
        /// </summary>
        private static bool IsSelfInstal(Profile profile)
        {
            var assignment = profile.AssignedVersion != null ? profile.AssignedVersion.ActiveAssignment : null;
            return assignment != null && assignment.ProfileAssignmentOptions != null && !assignment.ProfileAssignmentOptions.IsInstalledSilently;
        }

        /// <summary>
        /// Silent profiles always need installing; self-install ones only after an install request
        /// was recorded in the decision.
        /// </summary>
        private static bool IsInstallRequired(Profile profile, DeviceProfileDecision profileDecision)
        {
            return !IsSelfInstal(profile) || (profileDecision != null && profileDecision.WasInstallRequested());
        }

        /// <summary>
        /// An administrator revocation always forces removal. A user removal counts only for
        /// self-install profiles, so users cannot drop silently installed ones.
        /// </summary>
        private static bool IsRemovalRequired(Profile profile, DeviceProfileDecision profileDecision)
        {
            return profileDecision != null &&
                   (profileDecision.Action == ProfileDecisionAction.RevokedByAdministrator ||
                    (profileDecision.Action == ProfileDecisionAction.RemovedByUser && IsSelfInstal(profile)));
        }

        /// <summary>
        /// A row may be deleted only when nothing is installed, nothing is targeted and the code is
        /// NotInstalled; any other state after UpdateAsRemoved keeps the row.
        /// </summary>
        private static bool CanRemove(DeviceProfileStatus currentStatus)
        {
            return !currentStatus.HasVersionNumber.HasValue &&
                   !currentStatus.ShouldHaveVersionNumber.HasValue &&
                   currentStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.NotInstalled;
        }

        /// <summary>
        /// An identical status is never reapplied; if that repeated status is the enum default, the
        /// version id is recorded as reinstalled. A different status is applied unless it is
        /// PendingInstall. For example, Installed to PendingInstall returns false, and
        /// PendingInstall to Installed returns true.
        /// </summary>
        private static bool CanUpdatePackageStatus(DevicePackageStatus newDevicePackageStatus, DevicePackageStatus existingStatus, HashSet<int> packageReinstalled)
        {
            if (existingStatus.Status == newDevicePackageStatus.Status)
            {
                if (newDevicePackageStatus.Status == default(PackageInstallationStatusType))
                {
                    packageReinstalled.Add(newDevicePackageStatus.PackageVersionId);
                }

                return false;
            }

            return newDevicePackageStatus.Status != PackageInstallationStatusType.PendingInstall ||
                   newDevicePackageStatus.Status == PackageInstallationStatusType.Installed;
        }

        /// <summary>
        /// True when the given version has at least one payload that is not native MDM; a version
        /// with no payloads gives false. Single throws if the version is missing.
        /// </summary>
        private static bool HasNotNativeMdmPayloads(Profile profile, int versionNumber)
        {
            return profile.ProfileVersions
                .Single(v => v.VersionNumber == versionNumber)
                .Payloads
                .Any(p => !p.DeviceConfigurationSection.IsNativeMdmPayload);
        }

        /// <summary>
        /// Removal decisions take precedence. Otherwise a required install becomes InstallPending,
        /// and a self-install without a request becomes NotInstalled until the user asks. The
        /// version-changed flag is passed through to either transition.
        /// </summary>
        private void UpdateStatusWhenTargetedByProfile(DeviceProfileStatus currentStatus, Profile profile, bool wasShouldHaveVersionChangedByNewAssignment)
        {
            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);

            if (IsRemovalRequired(profile, profileDecision))
            {
                UpdateStatusWhenRemovalRequired(currentStatus, profileDecision, IsDisabled(profile));
                return;
            }

            var isDisabled = profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled;

            if (IsInstallRequired(profile, profileDecision))
            {
                currentStatus.UpdateAsInstallPending(wasShouldHaveVersionChangedByNewAssignment, isDisabled);
                return;
            }

            currentStatus.UpdateAsNotInstalled(wasShouldHaveVersionChangedByNewAssignment, isDisabled);
        }

        /// <summary>
        /// Marks the row RemovalPending. If no version is installed there is nothing on the device
        /// to wait for, so the profile is removed at once.
        /// </summary>
        private void UpdateStatusWhenRemovalRequired(DeviceProfileStatus currentStatus, DeviceProfileDecision profileDecision, bool isProfileDisabled)
        {
            currentStatus.UpdateAsRemovalPending();

            if (!currentStatus.HasVersionNumber.HasValue)
            {
                RemoveProfile(currentStatus, profileDecision, isProfileDisabled);
            }
        }

        /// <summary>
        /// Creates the decision row when missing and applies the request to it. The status moves to
        /// InstallPending only while the row still matches the active assignment and the assigned
        /// version; otherwise the request is kept for the next targeting.
        /// </summary>
        private void ProcessInstallProfileAction(Profile profile, Action<DeviceProfileDecision> installAction)
        {
            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);
            if (profileDecision == null)
            {
                profileDecision = new DeviceProfileDecision(DeviceId, profile.Id);
                ProfileDecisions.Add(profileDecision);
            }

            installAction(profileDecision);

            if (!HasActiveAssignment(profile))
            {
                return;
            }

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                return;
            }

            if (WasTargetedByCurrentAssignment(profileStatus, profile))
            {
                profileStatus.UpdateAsInstallPending(false, profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
            }

            // Runs even when the status did not change; AddReportActionsIfNecessary adds nothing
            // unless the code is pending.
            AddReportActionsIfNecessary(profileStatus);
        }

        /// <summary>
        /// Creates the decision row when missing and applies the revocation. The status is only
        /// changed when IsRemovalRequired agrees, so a user revocation of a silent profile is
        /// stored without effect.
        /// </summary>
        private void ProcessRevokeProfileAction(Profile profile, Action<DeviceProfileDecision> revokeAction)
        {
            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);
            if (profileDecision == null)
            {
                profileDecision = new DeviceProfileDecision(DeviceId, profile.Id);
                ProfileDecisions.Add(profileDecision);
            }

            revokeAction(profileDecision);

            var profileStatus = ProfileStatuses.FirstOrDefault(s => s.DeviceId == DeviceId && s.ProfileId == profile.Id);
            if (profileStatus == null)
            {
                return;
            }

            if (IsRemovalRequired(profile, profileDecision))
            {
                UpdateStatusWhenRemovalRequired(profileStatus, profileDecision, IsDisabled(profile));
            }

            AddReportActionsIfNecessary(profileStatus);
        }

        /// <summary>
        /// Recomputes only install-side codes (InstallPending, InstalledPartially, Installed,
        /// InstallFailed) and RemovalPending; any other code is left as it is.
        /// </summary>
        private void ActualizeProfileStatus(DeviceProfileStatus deviceProfileStatus, Profile profile, IEnumerable<Profile> profiles)
        {
            if (deviceProfileStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.InstallPending ||
                deviceProfileStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.InstalledPartially ||
                deviceProfileStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.Installed ||
                deviceProfileStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.InstallFailed)
            {
                ActualizeInstallPendingProfileStatus(deviceProfileStatus, profile);
            }

            if (deviceProfileStatus.DeviceProfileStatusCode == DeviceProfileStatusCode.RemovalPending)
            {
                ActualizeUninstallPendingProfileStatus(deviceProfileStatus, profile, profiles);
            }
        }

        /// <summary>
        /// Derives the install state of the target version from its payload and package rows.
        /// Throws when no target version is set or the version does not exist. Packages are looked
        /// up in container 1 for Android Work profiles and container 0 otherwise; a payload or
        /// package without a row is null.
        /// </summary>
        private void ActualizeInstallPendingProfileStatus(DeviceProfileStatus deviceProfileStatus, Profile profile)
        {
            if (!deviceProfileStatus.ShouldHaveVersionNumber.HasValue)
            {
                throw new InternalLogicException("Attempt to actualize install pending state when should have version is not set!");
            }

            var profileVersion = profile.ProfileVersions.SingleOrDefault(v => v.VersionNumber == deviceProfileStatus.ShouldHaveVersionNumber);
            if (profileVersion == null)
            {
                throw new InternalLogicException("Profile version referenced in the profile status does not exist");
            }

            var payloadIds = profileVersion.Payloads.Select(p => p.Id).ToArray();
            var payloadStatuses = payloadIds
                .Select(id => PayloadStatuses.FirstOrDefault(s => s.PayloadId == id))
                .ToArray();

            var profileContainerId = profile.DeviceFamilyQualification == DeviceFamilyQualification.AndroidWork ? 1 : 0;
            var packageStatuses = profileVersion.PackagePayloads
                .Select(p => PackageStatuses.FirstOrDefault(s => s.PackageVersionId == p.PackageVersionId && s.ContainerId.GetValueOrDefault(0) == profileContainerId))
                .ToArray();

            var profileDecision = ProfileDecisions.FirstOrDefault(d => d.DeviceId == DeviceId && d.ProfileId == profile.Id);

            Func<DevicePayloadStatus, bool> isPayloadInstalled = s => s != null && s.Status == PayloadInstallationStatus.Installed;
            Func<DevicePackageStatus, bool> isPackageInstalled = s => s != null && s.Status == PackageInstallationStatusType.Installed;

            // All installed marks the profile Installed and ends any install request. This is also
            // true for a version with no payloads and no packages, because All is true on empty
            // input.
            var allInstalled = payloadStatuses.All(isPayloadInstalled) && packageStatuses.All(isPackageInstalled);
            if (allInstalled)
            {
                deviceProfileStatus.UpdateAsInstalled(deviceProfileStatus.ShouldHaveVersionNumber.Value);
                RemoveProfileInstallDecisionIfAny(profileDecision);
                return;
            }

            // Reached only when not everything is installed; it needs every payload failed or
            // ignored and every package in a failure status.
            var allFailed =
                payloadStatuses.All(s => s != null && (s.Status == PayloadInstallationStatus.InstallFailed || s.Status == PayloadInstallationStatus.Ignored)) &&
                packageStatuses.All(s => s != null && s.Status.IsFailure());

            if (allFailed)
            {
                deviceProfileStatus.UpdateAsInstallationFailed(deviceProfileStatus.ShouldHaveVersionNumber.Value);
            }
            else if (payloadStatuses.Any(s => s == null) ||
                     packageStatuses.Any(s => s == null ||
                                              s.Status == PackageInstallationStatusType.Downloaded ||
                                              s.Status == PackageInstallationStatusType.PendingInstall ||
                                              s.Status == PackageInstallationStatusType.ForceInstall))
            {
                if (ServiceLocator.Current.GetInstance<IFeatureToggleManager>().IsFeatureToggleOn("MCMR-5516"))
                {
                    if (profile.AssignedVersion != null)
                    {
                        deviceProfileStatus.UpdateAsInstallPending(true, profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
                    }
                }
                else
                {
                    deviceProfileStatus.UpdateAsInstallPending(true, profile.AssignedVersion.ProfileVersionStatus == ProfileVersionStatus.Disabled);
                }
            }
            else
            {
                // With no missing rows, a mix that has at least one installed item becomes
                // InstalledPartially. For example, payloads Installed, InstallFailed and Installed
                // with no packages end here. If nothing is installed, the status stays as it was.
                var anyInstalled = payloadStatuses.Any(isPayloadInstalled) || packageStatuses.Any(isPackageInstalled);
                if (anyInstalled)
                {
                    deviceProfileStatus.UpdateAsInstalledPartially();
                    RemoveProfileInstallDecisionIfAny(profileDecision);
                }
            }
        }

        /// <summary>
        /// Decides whether a RemovalPending profile is fully gone. Throws when the installed
        /// version does not exist, which includes an installed version of null.
        /// </summary>
        private void ActualizeUninstallPendingProfileStatus(DeviceProfileStatus deviceProfileStatus, Profile profile, IEnumerable<Profile> profiles)
        {
            var profileVersion = profile.ProfileVersions.SingleOrDefault(v => v.VersionNumber == deviceProfileStatus.HasVersionNumber);
            if (profileVersion == null)
            {
                throw new InternalLogicException("Profile version referenced in the profile status does not exist");
            }

            var payloadIds = profileVersion.Payloads.Select(p => p.Id);
            var profileContainerId = profile.DeviceFamilyQualification == DeviceFamilyQualification.AndroidWork ? 1 : 0;
            var packageVersionIds = profileVersion.PackagePayloads.Select(p => p.PackageVersionId);

            // Payloads and packages that another profile's assigned version still uses are
            // excluded, so shared items do not hold up this removal. ReferenceEquals compares
            // instances, not profile ids.
            var otherAssignedVersions = profiles
                .Where(p => !ReferenceEquals(p, profile) && p.AssignedVersion != null)
                .Select(p => p.AssignedVersion)
                .ToList();

            var otherPayloadIds = otherAssignedVersions.SelectMany(v => v.Payloads.Select(p => p.Id));
            var otherPackageVersionIds = otherAssignedVersions.SelectMany(v => v.PackagePayloads.Select(p => p.PackageVersionId));

            var payloadIdsToCheck = payloadIds.Except(otherPayloadIds).ToArray();
            var packageVersionIdsToCheck = packageVersionIds.Except(otherPackageVersionIds).ToArray();

            // Rows that never installed are deleted first, so they do not count as still present
            // below.
            RemovePayloadsThatFailedToInstall(payloadIdsToCheck);
            RemovePackagePayloadsThatFailedToInstall(packageVersionIdsToCheck);

            var payloadStatuses = PayloadStatuses.Where(s => payloadIdsToCheck.Contains(s.PayloadId)).ToArray();
            var packageStatuses = packageVersionIdsToCheck
                .SelectMany(pv => PackageStatuses.Where(s => s.PackageVersionId == pv && s.ContainerId.GetValueOrDefault(0) == profileContainerId))
                .ToArray();

            // Removed when every remaining payload row is Uninstalled and no package row is left
            // in the profile's container. With no rows at all this is true, because All is true on
            // empty input.
            var allUninstalled = payloadStatuses.All(p => p.Status == PayloadInstallationStatus.Uninstalled) && !packageStatuses.Any();
            if (allUninstalled)
            {
                var profileDecision = ProfileDecisions.FirstOrDefault(d => d.ProfileId == profile.Id);
                RemoveProfile(deviceProfileStatus, profileDecision, IsDisabled(profile));
                return;
            }

            // RemovalFailed needs at least one payload row and all of them UninstallFailed; any
            // other mix leaves the profile RemovalPending.
            var allUninstallFailed = payloadStatuses.Any() && payloadStatuses.All(p => p.Status == PayloadInstallationStatus.UninstallFailed);
            if (allUninstallFailed)
            {
                deviceProfileStatus.UpdateAsRemovalFailed();
            }
        }

        /// <summary>
        /// ToArray finishes the query before any row is removed, since the query reads
        /// PayloadStatuses.
        /// </summary>
        private void RemovePayloadsThatFailedToInstall(IEnumerable<int> payloadIdsToCheck)
        {
            var failedStatuses = PayloadStatuses
                .Where(s => payloadIdsToCheck.Contains(s.PayloadId) &&
                            (s.Status == PayloadInstallationStatus.InstallFailed || s.Status == PayloadInstallationStatus.Ignored))
                .ToArray();

            foreach (var failedStatus in failedStatuses)
            {
                PayloadStatuses.Remove(failedStatus);
            }
        }

        /// <summary>
        /// Deletes removable rows of the given package versions in every container, not only the
        /// profile's own container.
        /// </summary>
        private void RemovePackagePayloadsThatFailedToInstall(IEnumerable<int> packageVersionsToCheck)
        {
            var removableStatuses = packageVersionsToCheck
                .SelectMany(v => PackageStatuses.Where(ps => ps.Status.IsRemovable() && ps.PackageVersionId == v))
                .ToArray();

            foreach (var removableStatus in removableStatuses)
            {
                PackageStatuses.Remove(removableStatus);
            }
        }

        /// <summary>
        /// Deletes rows that carry a LegacyProfileId and belong to a payload of version 1 of this
        /// profile; rows of later versions are kept.
        /// </summary>
        private void RemoveLegacyPayloadStatuses(Profile profile)
        {
            if (PayloadStatuses == null || PayloadStatuses.Count <= 0)
            {
                return;
            }

            var payloadIds = profile.ProfileVersions
                .Where(v => v.VersionNumber == 1)
                .SelectMany(v => v.Payloads)
                .Select(p => p.Id)
                .ToArray();

            var legacyStatuses = PayloadStatuses
                .Where(s => !string.IsNullOrEmpty(s.LegacyProfileId) && payloadIds.Contains(s.PayloadId))
                .ToArray();

            foreach (var legacyStatus in legacyStatuses)
            {
                PayloadStatuses.Remove(legacyStatus);
            }
        }

        /// <summary>
        /// Passes whether the administrator revoked the profile into UpdateAsRemoved. The row is
        /// then deleted only if CanRemove allows it. A user removal decision is cleared here, while
        /// an administrator revocation decision stays.
        /// </summary>
        private void RemoveProfile(DeviceProfileStatus deviceProfileStatus, DeviceProfileDecision profileDecision, bool isProfileDisabled)
        {
            deviceProfileStatus.UpdateAsRemoved(
                profileDecision != null && profileDecision.Action == ProfileDecisionAction.RevokedByAdministrator,
                isProfileDisabled);

            if (CanRemove(deviceProfileStatus))
            {
                ProfileStatuses.Remove(deviceProfileStatus);
            }

            RemoveProfileRemovalDecisionIfAny(profileDecision);
        }

        /// <summary>
        /// Only RemovedByUser decisions are cleared; other actions, and a null decision, leave
        /// ProfileDecisions untouched.
        /// </summary>
        private void RemoveProfileRemovalDecisionIfAny(DeviceProfileDecision profileDecision)
        {
            if (profileDecision != null && profileDecision.Action == ProfileDecisionAction.RemovedByUser)
            {
                ProfileDecisions.Remove(profileDecision);
            }
        }

        /// <summary>
        /// Clears a decision only for the two install actions, so a revocation survives an install
        /// report.
        /// </summary>
        private void RemoveProfileInstallDecisionIfAny(DeviceProfileDecision profileDecision)
        {
            if (profileDecision != null &&
                (profileDecision.Action == ProfileDecisionAction.InstalledByAdministrator ||
                 profileDecision.Action == ProfileDecisionAction.InstalledByUser))
            {
                ProfileDecisions.Remove(profileDecision);
            }
        }

        /// <summary>
        /// Only InstallPending and RemovalPending ask the device to report; every other code
        /// returns early.
        /// </summary>
        private void AddReportActionsIfNecessary(DeviceProfileStatus currentStatus)
        {
            var reportActions = default(ReportActions);

            switch (currentStatus.DeviceProfileStatusCode)
            {
                case DeviceProfileStatusCode.InstallPending:
                    reportActions |= ReportActions.InstallProfiles;
                    break;
                case DeviceProfileStatusCode.RemovalPending:
                    reportActions |= ReportActions.RemoveProfiles;
                    break;
            }

            if (reportActions == default(ReportActions))
            {
                return;
            }

            // Flags are added only to an existing report action row for this device; none is
            // created. SingleOrDefault throws if the device has more than one row.
            var deviceReportAction = DeviceReportActions.SingleOrDefault(a => a.DeviceId == DeviceId);
            if (deviceReportAction != null)
            {
                deviceReportAction.AddReportActions(reportActions);
            }
        }

        /// <summary>
        /// Sets ContainerId 1 on payload rows of the last assigned version of each Android Work
        /// profile; profiles without a last assigned version or payloads are skipped.
        /// </summary>
        private void AdjustPayloadsContainerId(Profile[] profiles)
        {
            foreach (var profile in profiles.Where(o => o.DeviceFamilyQualification == DeviceFamilyQualification.AndroidWork))
            {
                if (profile.LastAssignedVersion == null || profile.LastAssignedVersion.Payloads == null)
                {
                    continue;
                }

                var payloadIds = profile.LastAssignedVersion.Payloads.Select(p => p.Id);

                PayloadStatuses
                    .Where(ps => payloadIds.Contains(ps.PayloadId))
                    .DoForEach(ps => ps.SetContainerId(1));
            }
        }

        /// <summary>
        /// Builds a synthetic report with the given status for each native MDM payload of the
        /// version and feeds it to PayloadsStateChanged. Uninstalled deletes rows and other
        /// statuses add or update them. Returns false, changing nothing, when the version has no
        /// native payloads; Single throws if the version is missing.
        /// </summary>
        private bool UpdateNativeMdmPayloadStatuses(Profile profile, int versionNumber, PayloadInstallationStatus payloadInstallationStatus)
        {
            var nativeMdmPayloads = profile.ProfileVersions
                .Single(v => v.VersionNumber == versionNumber)
                .Payloads
                .Where(p => p.DeviceConfigurationSection.IsNativeMdmPayload)
                .ToArray();

            if (!nativeMdmPayloads.Any())
            {
                return false;
            }

            PayloadsStateChanged(nativeMdmPayloads
                .Select(p => new DevicePayloadStatus(
                    DeviceId,
                    p.Id,
                    (int)ConfigurationSectionMapper.GetId(p.DeviceConfigurationSection.GetType()),
                    profile.ContainerId,
                    payloadInstallationStatus))
                .ToArray());

            return true;
        }
    }
}
