/*
 * Models one profile's state on devices in three classes, none of which refers to another.
 * DeviceProfileDecision records the latest install, removal or revocation choice for one device.
 * It keeps a device user from overriding an administrator revocation. DeviceProfileStatus keeps a
 * target version, a reported version and a pushed version, and moves a status code as its internal
 * Update methods report targeting, install, failure and removal events. DeviceProfileStatusSummary
 * holds device counts for one profile version that are checked to be non-negative and cannot be
 * changed after construction.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class DeviceProfileDecision
    {
        /// <summary>
        /// Creates an unsaved decision: Id 0, action NotSpecified, user 0 and a null note.
        /// </summary>
        public DeviceProfileDecision(int deviceId, int profileId)
            : this(0, deviceId, profileId, ProfileDecisionAction.NotSpecified, 0, null)
        {
        }

        /// <summary>
        /// Sets every field directly, with no state checks, so any stored action can be restored.
        /// </summary>
        internal DeviceProfileDecision(int id, int deviceId, int profileId, ProfileDecisionAction action, int userId, string note)
        {
            Id = id;
            DeviceId = deviceId;
            ProfileId = profileId;

            Action = action;
            UserId = userId;
            Note = note;
        }

        public int Id { get; private set; }
        
        public int DeviceId { get; private set; }
        
        public int ProfileId { get; private set; }
        
        public ProfileDecisionAction Action { get; private set; }
        
        public int UserId { get; private set; }

        public string Note { get; private set; }

        /// <summary>
        /// True only for the two install actions. RemovedByUser, RevokedByAdministrator and
        /// NotSpecified all return false.
        /// </summary>
        internal bool WasInstallRequested()
        {
            return Action == ProfileDecisionAction.InstalledByAdministrator ||
                   Action == ProfileDecisionAction.InstalledByUser;
        }

        /// <summary>
        /// Has no guard, so an administrator can revoke from any prior action. Once revoked, both
        /// device-user methods throw until AdministratorRequestedInstallation runs.
        /// </summary>
        internal void AdministratorRequestedRevocation(int userId, string note)
        {
            Action = ProfileDecisionAction.RevokedByAdministrator;
            UserId = userId;
            Note = note;
        }

        /// <summary>
        /// An administrator install is allowed only as a way out of an administrator revocation.
        /// From any other action, NotSpecified included, it throws.
        /// </summary>
        internal void AdministratorRequestedInstallation(int userId, string note)
        {
            if (Action != ProfileDecisionAction.RevokedByAdministrator)
            {
                throw ProfileManagementException.UnableToInstallAsNotPreviouslyBeenAdministrativeRevoked();
            }

            Action = ProfileDecisionAction.InstalledByAdministrator;
            UserId = userId;
            Note = note;
        }

        /// <summary>
        /// A device-user change records user 0 and an empty note, which replaces any user and note
        /// an administrator stored earlier.
        /// </summary>
        internal void DeviceUserRequestedInstallation()
        {
            if (Action == ProfileDecisionAction.RevokedByAdministrator)
            {
                throw ProfileManagementException.UnableToInstallAsWasRevokedByAdministrator();
            }

            Action = ProfileDecisionAction.InstalledByUser;
            UserId = 0;
            Note = string.Empty;
        }

        /// <summary>
        /// Uses the same revocation guard as installation, so a revoked profile can't be removed by
        /// the device user either.
        /// </summary>
        internal void DeviceUserRequestedProfileRemoval()
        {
            if (Action == ProfileDecisionAction.RevokedByAdministrator)
            {
                throw ProfileManagementException.UnableToUninstallAsWasRevokedByAdministrator();
            }

            Action = ProfileDecisionAction.RemovedByUser;
            UserId = 0;
            Note = string.Empty;
        }
    }

    /// <summary>
    /// Tracks one profile on one device. ShouldHaveVersionNumber is the target and is null when the
    /// device isn't targeted. HasVersionNumber is what the device reports. Installed is set only
    /// when these two match.
    /// </summary>
    public class DeviceProfileStatus
    {
        public DeviceProfileStatus(int id, int profileId, int deviceId, int assignmentId, int? hasVersion,
            int? shouldHaveVersion, int? pushedVersion, DeviceProfileStatusCode deviceProfileStatusCode,
            string legacyProfileId)
        {
            Id = id;
            ProfileId = profileId;
            DeviceId = deviceId;
            AssignmentId = assignmentId;
            HasVersionNumber = hasVersion;
            ShouldHaveVersionNumber = shouldHaveVersion;
            PushedVersionNumber = pushedVersion;
            DeviceProfileStatusCode = deviceProfileStatusCode;
            LegacyProfileId = legacyProfileId;
        }

        /// <summary>
        /// A new record starts with Id 0, status NotInstalled and no versions. AssignId gives it an
        /// Id later.
        /// </summary>
        public DeviceProfileStatus(int profileId, int deviceId)
            : this(0, profileId, deviceId, 0, null, null, null, DeviceProfileStatusCode.NotInstalled, null)
        {

        }

        public int Id { get; private set; }

        public int DeviceId { get; private set; }

        public int ProfileId { get; private set; }

        public int AssignmentId { get; private set; }

        public int? HasVersionNumber { get; private set; }
        
        public int? ShouldHaveVersionNumber { get; private set; }
        
        public int? PushedVersionNumber { get; private set; }
        
        public DeviceProfileStatusCode DeviceProfileStatusCode { get; private set; }

        public string LegacyProfileId { get; private set; }

        /// <summary>
        /// Stores the reported version in both device-side fields, but sets Installed only if it
        /// equals the target. For example, with target 5, a report of 4 stores 4 and keeps the
        /// previous status.
        /// </summary>
        internal void UpdateAsInstalled(int versionNumber)
        {
            HasVersionNumber = versionNumber;
            PushedVersionNumber = versionNumber;
            if (ShouldHaveVersionNumber == versionNumber)
            {
                DeviceProfileStatusCode = DeviceProfileStatusCode.Installed;
            }
        }

        /// <summary>
        /// Records the target as the held version even though the install was partial.
        /// PushedVersionNumber is left as it was.
        /// </summary>
        internal void UpdateAsInstalledPartially()
        {
            HasVersionNumber = ShouldHaveVersionNumber;
            DeviceProfileStatusCode = DeviceProfileStatusCode.InstalledPartially;
        }

        /// <summary>
        /// The target only moves upward. With target 3, a call with 2 keeps 3, while a call with 4
        /// replaces it. The status becomes Installed only when the target was raised and the device
        /// already reports the new version. AssignmentId is updated in every case.
        /// </summary>
        internal void UpdateAsTargeted(int versionNumber, int assignmentId)
        {
            AssignmentId = assignmentId;
            if (ShouldHaveVersionNumber == null || ShouldHaveVersionNumber < versionNumber)
            {
                ShouldHaveVersionNumber = versionNumber;
                if (HasVersionNumber != null && HasVersionNumber.Value == ShouldHaveVersionNumber.Value)
                {
                    DeviceProfileStatusCode = DeviceProfileStatusCode.Installed;
                }
            }
        }

        /// <summary>
        /// A null assignmentId keeps the current one. The status and the reported versions are left
        /// unchanged.
        /// </summary>
        internal void UpdateAsNotTargeted(int? assignmentId)
        {
            if (assignmentId != null)
            {
                AssignmentId = assignmentId.Value;
            }

            ShouldHaveVersionNumber = null;
        }

        /// <summary>
        /// Resets the status to PendingMandatoryInstall or NotInstalled when the target changes, is
        /// null, or no install is in progress. For example, target 5 with status InstallFailed
        /// keeps InstallFailed for version 5 but resets for version 6. The target is assigned after
        /// the check, so the comparison uses the old value.
        /// </summary>
        internal void UpdateAsRequiresInstallation(int versionNumber, int assignmentId, bool isMandatory)
        {
            AssignmentId = assignmentId;
            if (ShouldHaveVersionNumber != versionNumber || ShouldHaveVersionNumber == null || !IsInstallInProgress())
            {
                DeviceProfileStatusCode = isMandatory
                    ? DeviceProfileStatusCode.PendingMandatoryInstall
                    : DeviceProfileStatusCode.NotInstalled;
            }

            ShouldHaveVersionNumber = versionNumber;
        }

        /// <summary>
        /// A failure for any version other than the current target is ignored, so an old failure
        /// can't mark a newer target as failed.
        /// </summary>
        internal void UpdateAsInstallationFailed(int versionNumber)
        {
            if (ShouldHaveVersionNumber == versionNumber)
            {
                DeviceProfileStatusCode = DeviceProfileStatusCode.InstallFailed;
            }
        }

        /// <summary>
        /// Clears the target and moves to RemovalPending, unless a removal already failed, in which
        /// case RemovalFailed stays.
        /// </summary>
        internal void UpdateAsRequiresRemoval(int assignmentId)
        {
            AssignmentId = assignmentId;
            ShouldHaveVersionNumber = null;
            if (!IsRemovalInProgress())
            {
                DeviceProfileStatusCode = DeviceProfileStatusCode.RemovalPending;
            }

        }

        internal void UpdateAsRemovalPending()
        {
            if (!IsRemovalInProgress())
            {
                DeviceProfileStatusCode = DeviceProfileStatusCode.RemovalPending;
            }
        }

        /// <summary>
        /// Clears all device-side values. If a target is still set, an administrative removal gives
        /// RemovedByAdministrator; otherwise a disabled profile gives DisabledByAdministrator. With
        /// no target, or with neither flag set, the status is NotInstalled. When both flags are
        /// set, the administrative removal wins.
        /// </summary>
        internal void UpdateAsRemoved(bool isAdministrativelyRemoved, bool isProfileDisabled)
        {
            HasVersionNumber = null;
            PushedVersionNumber = null;
            LegacyProfileId = null;

            DeviceProfileStatusCode =
                isAdministrativelyRemoved && ShouldHaveVersionNumber != null
                    ? DeviceProfileStatusCode.RemovedByAdministrator
                    : isProfileDisabled && ShouldHaveVersionNumber != null
                        ? DeviceProfileStatusCode.DisabledByAdministrator
                        : DeviceProfileStatusCode.NotInstalled;
        }

        /// <summary>
        /// Counts Installed and InstallFailed as in progress too. This means the requirement,
        /// pending and not-installed updates leave those states alone unless forced.
        /// </summary>
        private bool IsInstallInProgress()
        {
            return DeviceProfileStatusCode == DeviceProfileStatusCode.InstallFailed ||
                   DeviceProfileStatusCode == DeviceProfileStatusCode.Installed ||
                   DeviceProfileStatusCode == DeviceProfileStatusCode.InstalledPartially;
        }

        /// <summary>
        /// Only RemovalFailed counts. RemovalPending doesn't, so repeated removal requests just set
        /// RemovalPending again.
        /// </summary>
        private bool IsRemovalInProgress()
        {
            return DeviceProfileStatusCode == DeviceProfileStatusCode.RemovalFailed;
        }

        /// <summary>
        /// forceStateChange skips the in-progress check and can overwrite Installed or
        /// InstallFailed. A disabled profile gets DisabledByAdministrator instead of a pending
        /// install.
        /// </summary>
        internal void UpdateAsInstallPending(bool forceStateChange, bool isProfileDisabled)
        {
            if (forceStateChange || !IsInstallInProgress())
            {
                DeviceProfileStatusCode = isProfileDisabled
                    ? DeviceProfileStatusCode.DisabledByAdministrator
                    : DeviceProfileStatusCode.PendingMandatoryInstall;
            }
        }

        /// <summary>
        /// Follows the same rule as UpdateAsInstallPending, except that an enabled profile falls
        /// back to NotInstalled.
        /// </summary>
        internal void UpdateAsNotInstalled(bool forceStateChange, bool isProfileDisabled)
        {
            if (forceStateChange || !IsInstallInProgress())
            {
                DeviceProfileStatusCode = isProfileDisabled
                    ? DeviceProfileStatusCode.DisabledByAdministrator
                    : DeviceProfileStatusCode.NotInstalled;
            }
        }

        /// <summary>
        /// Has no guard, so it overrides any current status.
        /// </summary>
        internal void UpdateAsRemovalFailed()
        {
            DeviceProfileStatusCode = DeviceProfileStatusCode.RemovalFailed;
        }

        /// <summary>
        /// Id can go from 0 to a positive value only once. The already-assigned check runs first,
        /// so a second call throws InternalLogicException whatever value it passes.
        /// </summary>
        internal void AssignId(int id)
        {
            if (Id != 0)
            {
                throw new Exceptions.InternalLogicException("Id was already assigned");
            }
            if (id <= 0)
            {
                throw new System.ArgumentException("Must be positive number", "id");
            }

            Id = id;
        }
    }

    /// <summary>
    /// Device counts for one profile version. The counts are not checked against each other, for
    /// example installed against targeted.
    /// </summary>
    public class DeviceProfileStatusSummary
    {
        public DeviceProfileStatusSummary(int profileId, int versionNumber, int devicesTargeted, int devicesInstalled,
            int devicesFailed, int devicesPartialFailed, int devicesPending)
        {
            // The checks run in parameter order, so the exception names the first negative
            // argument. Zero is accepted for every value.
            if (profileId < 0)
            {
                throw new System.ArgumentException("profileId cannot be less than zero", "profileId");
            }
            if (versionNumber < 0)
            {
                throw new System.ArgumentException("versionNumber cannot be less than zero", "versionNumber");
            }
            if (devicesTargeted < 0)
            {
                throw new System.ArgumentException("devicesTargeted cannot be less than zero", "devicesTargeted");
            }
            if (devicesInstalled < 0)
            {
                throw new System.ArgumentException("devicesInstalled cannot be less than zero", "devicesInstalled");
            }
            if (devicesFailed < 0)
            {
                throw new System.ArgumentException("devicesFailed cannot be less than zero", "devicesFailed");
            }
            if (devicesPartialFailed < 0)
            {
                throw new System.ArgumentException("devicesPartialFailed cannot be less than zero",
                    "devicesPartialFailed");
            }
            if (devicesPending < 0)
            {
                throw new System.ArgumentException("devicesPending cannot be less than zero", "devicesPending");
            }

            ProfileId = profileId;
            VersionNumber = versionNumber;
            DevicesTargeted = devicesTargeted;
            DevicesInstalled = devicesInstalled;
            DevicesFailed = devicesFailed;
            DevicesPartialFailed = devicesPartialFailed;
            DevicesPending = devicesPending;
        }

        public int ProfileId { get; private set; }

        public int VersionNumber { get; private set; }
        
        public int DevicesTargeted { get; private set; }
        
        public int DevicesInstalled { get; private set; }
        
        public int DevicesFailed { get; private set; }

        public int DevicesPartialFailed { get; private set; }
        
        public int DevicesPending { get; private set; }
    }
}
