using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CommonServiceLocator;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;
using ApplicationSettingsSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.ApplicationSettingsSection;
using EmailSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.EmailSection;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
using Dratavo.MobiControl.DeviceConfiguration.Model.iOS;
using Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison;
using Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents a configuration profile in the system.
    /// </summary>
    public class Profile : IIdentityAssignable, ICatalogueItem, ICanAssignCatalogueNumber,IOptimisticallyLockable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Profile" /> class.
        /// </summary>
        /// <param name="id">The ID of the new profile.</param>
        /// <param name="catalogueNumber">The catalogue number of the new profile.</param>
        /// <param name="referenceId">The profile unique reference id.</param>
        /// <param name="deviceFamily">Indicates the device family to which the profile will be applied.</param>
        /// <param name="name">The name of the profile.</param>
        /// <param name="description">The description of the new profile.</param>
        /// <param name="containerId">The ID of the container of the profile.</param>
        /// <param name="deviceFamilyQualification">Indicates the device family qualification of the profile.</param>
        /// <param name="profileVersions">A collection of versions that this profile is composed of.</param>
        /// <param name="lastModified">The UTC date and time the profile was last modified.</param>
        /// <param name="lastModifiedBy">The ID of the last user who modified the profile.</param>
        /// <param name="createdDate">The UTC date and time at which the profile was created.</param>
        /// <param name="createdBy">The ID of the user who created the profile.</param>
        /// <param name="isDeleted">A flag indicating whether or not the profile has been deleted.</param>
        /// <param name="timestamp"> The rowversion of the Profile</param>
        internal Profile(
            int id,
            int catalogueNumber,
            string referenceId,
            DeviceFamily deviceFamily,
            string name,
            string description,
            int? containerId,
            DeviceFamilyQualification deviceFamilyQualification,
            ICollection<ProfileVersion> profileVersions,
            DateTime? lastModified,
            int? lastModifiedBy,
            DateTime createdDate,
            int createdBy,
            bool isDeleted,
            ICollection<byte> timestamp)
        {
            Id = id;
            CatalogueNumber = catalogueNumber;
            Name = name;
            ReferenceId = referenceId;
            Description = description;
            DeviceFamily = deviceFamily;
            ProfileVersions = profileVersions.AsWritable();
            LastModified = lastModified;
            LastModifiedBy = lastModifiedBy;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ContainerId = containerId;
            DeviceFamilyQualification = deviceFamilyQualification;
            IsDeleted = isDeleted;
            Timestamp = timestamp;
            // Windows profiles are always transactional. No other family sets this flag here.
            if (deviceFamily == DeviceFamily.WindowsCE)
            {
                IsTransactional = true;    
            }
        }

        /// <summary>
        /// Profile Id
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        ///   Gets catalogue item type
        /// </summary>
        public CatalogueItemType CatalogueItemType
        {
            get
            {
                return CatalogueItemType.Profile;
            }
        }

        /// <summary>
        /// Get or set the catalogue number.
        /// </summary>
        public int CatalogueNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// The device family to which this profile is applicable.
        /// </summary>
        public DeviceFamily DeviceFamily
        {
            get;
            private set;
        }

        /// <summary>
        /// The name of the profile.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// The profile unique reference id.
        /// </summary>
        public string ReferenceId
        {
            get;
            private set;
        }

        /// <summary>
        /// The description of the profile.
        /// </summary>
        public string Description
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates whether the profile is transactional.
        /// </summary>
        public bool IsTransactional
        {
            get;
            private set;
        }

        /// <summary>
        /// The versions that this profile is composed of.
        /// </summary>
        public ICollection<ProfileVersion> ProfileVersions
        {
            get;
            private set;
        }

        /// <summary>
        /// The UTC date and time the profile was last modified.
        /// </summary>
        public DateTime? LastModified
        {
            get;
            private set;
        }

        /// <summary>
        /// The ID of the last user who modified the profile.
        /// </summary>
        public int? LastModifiedBy
        {
            get;
            private set;
        }

        /// <summary>
        /// The UTC date and time at which the profile was created.
        /// </summary>
        public DateTime CreatedDate
        {
            get;
            private set;
        }

        /// <summary>
        /// The ID of the user who created the profile.
        /// </summary>
        public int CreatedBy
        {
            get;
            private set;
        }

        /// <summary>
        /// The ID of the container of the profile.
        /// </summary>
        public int? ContainerId
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the latest version in draft state.
        /// </summary>
        public ProfileVersion DraftVersion
        {
            get
            {
                // SingleOrDefault throws if two drafts exist. The rule kept here is that a profile
                // holds at most one draft version.
                return ProfileVersions.SingleOrDefault(v => v.ProfileVersionStatus == ProfileVersionStatus.Draft);
            }
        }

        /// <summary>
        /// Returns the latest version.
        /// </summary>
        public ProfileVersion LastVersion
        {
            get
            {
                return ProfileVersions.OrderByDescending(v => v.VersionNumber).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the assigned profile version or <c>null</c> if the profile is not assigned to any target.
        /// </summary>
        public ProfileVersion AssignedVersion
        {
            get
            {
                // SingleOrDefault throws if more than one version reports itself as assigned, so
                // at most one version may be assigned at a time.
                return ProfileVersions.SingleOrDefault(v => v.IsAssigned());
            }
        }

        /// <summary>
        /// This is specific profile version that was assigned last. 
        /// First look rule designates that in case of scheduled assignment it might differ from the <see cref="AssignedVersion"/>
        /// (the scheduled action has not yet taken place).
        /// Useful when there is a need to resolve which <see cref="ProfileVersion.ProfileAssignment"/> should be used in case
        /// we have scheduled actions, order in which scheduled actions occur or state ob profile version state.
        /// </summary>
        public ProfileVersion LastAssignedVersion
        {
            get
            {
                // if we don't have any profile versions there is no last assigned version
                if (!ProfileVersions.Any())
                {
                    return null;
                }
                // first look rule - if there is assigned version use that
                if (AssignedVersion != null)
                {
                    return AssignedVersion;
                }

                var lastVersion = LastVersion;
                // there was no versions assigned ("first look rule"), but if there is only one profile version and it is not assigned
                // that means there was no last assigned
                if (lastVersion.ProfileVersionStatus == ProfileVersionStatus.Draft && lastVersion.VersionNumber == 1)
                {
                    return null;
                }
                // if last version we have is assigned use that
                if (lastVersion.ProfileVersionStatus != ProfileVersionStatus.Draft)
                {
                    return lastVersion;
                }
                // scheduled action did not occur so it is either in draft or we don't have one so we need to look up previous version that was assigned, unique versions
                return ProfileVersions.SingleOrDefault(o => o.VersionNumber == lastVersion.VersionNumber - 1);
            }
        }

        /// <summary>
        /// This is the last assignment that was done based on <see cref="LastAssignedVersion"/>. 
        /// </summary>
        public ProfileAssignment LastAssignment
        {
            get
            {
                if (LastAssignedVersion == null || LastAssignedVersion.LastProfileAssignment == null)
                {
                    return null;
                }
                return LastAssignedVersion.LastProfileAssignment;
            }
        }

        private static readonly Type[] TypesOfConfigurationsToBeDuplicated =
        {
            typeof(PhoneCallPolicySection),
            typeof(Common.AppRunControlSection),
            typeof(iOS.AppRunControlSection),
            typeof(Common.LockdownSection),
            typeof(DeviceManager.LockdownSection)
        };

        /// <summary>
        /// Indicates if any scheduled action is assigned to the this profile
        /// </summary>
        public bool IsScheduledForAssignment
        {
            get { return AssignedVersion != null && AssignedVersion.LastProfileAssignment != null && AssignedVersion.LastProfileAssignment.ProfileAssignmentStatus == ProfileAssignmentStatus.Scheduled; }
        }

        /// <summary>
        /// Returns the status of this profile.
        /// </summary>
        public ProfileVersionStatus Status
        {
            get
            {
                //if LastAssignedVersion is null, it means the profile has not been assigned yet, return Draft
                if (LastAssignedVersion == null)
                {
                    return  ProfileVersionStatus.Draft;
                }

                //if there is a LastAssignedVersion, return its status
                return  LastAssignedVersion.ProfileVersionStatus;
            }
        }

        /// <summary>
        /// Returns the timestamp of the profile record
        /// </summary>
        public ICollection<byte> Timestamp { get;private set; }

        /// <summary>
        /// Is profile mandatory?
        /// </summary>
        public bool? IsMandatory
        {
            get
            {
                return LastAssignment == null ? (bool?) null : LastAssignment.ProfileAssignmentOptions.IsInstalledSilently;
            }
        }

        /// <summary>
        /// Indicates if profile is scheduled for assignment, revoke or disable
        /// </summary>
        public bool IsScheduled
        {
            get
            {
                if (AssignedVersion != null && LastAssignment != null)
                {
                    var isScheduledForAssignment = LastAssignment.ProfileAssignmentOptions.AutoAssignDate != null && LastAssignment.ProfileAssignmentOptions.AutoAssignDate.Value > DateTime.UtcNow;
                    var isScheduledForDisable = LastAssignment.ProfileAssignmentOptions.DisableDate != null && LastAssignment.ProfileAssignmentOptions.DisableDate.Value > DateTime.UtcNow;
                    var isScheduledForRevoke = LastAssignment.ProfileAssignmentOptions.RevokeDate != null && LastAssignment.ProfileAssignmentOptions.RevokeDate.Value > DateTime.UtcNow;

                    return isScheduledForAssignment || isScheduledForDisable || isScheduledForRevoke;
                }
                return false;
            }
        }

        /// <summary>
        /// Assigned date of the current assigned profile version
        /// </summary>
        public DateTime? AssignedDate
        {
            get
            {
                if (LastAssignedVersion != null && LastAssignedVersion.ActiveAssignment != null)
                {
                    var activeAssigment = LastAssignedVersion.ActiveAssignment;
                    return activeAssigment.LastModified;
                }
                return null;
            }
        }

        /// <summary>
        /// User id who assigned the current assigned profile version
        /// </summary>
        public int? AssignedBy
        {
            get
            {
                if (LastAssignedVersion != null && LastAssignedVersion.ActiveAssignment != null)
                {
                    var activeAssigment = LastAssignedVersion.ActiveAssignment;
                    return activeAssigment.LastModifiedBy;
                }
                return null;

            }
        }

        /// <summary>
        /// Is true when the device family, in which the profile has been configured is not the
        /// same as the present device family.
        /// </summary>
        public DeviceFamilyQualification DeviceFamilyQualification
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns whether or not the profile has been deleted.
        /// </summary>
        public bool IsDeleted
        {
            get;
            private set;
        }

        private ProfileVersion CreateDraftVersion(string name, string description)
        {
            // Initialize version number for the new profile version. We are not using the DD version because its
            // just incrementing the number by 1 if we had an existing profile or initializing it to 1 if the profile was
            // brand new. The problem with that approach is that it does not ensure a unique number if a user creates
            // two new versions of the same profile without saving one of them. 
            // That is why we have to be sure the version number is unique.
            // The version number has to be unique for the group of same profiles
            var newVersionNumber = ProfileVersions.Count > 0 ? ProfileVersions.Max(v => v.VersionNumber) + 1 : 1;

            var profileVersion = new ProfileVersion(newVersionNumber, name, description);
            ProfileVersions.Add(profileVersion);
            return profileVersion;
        }

        /// <summary>
        /// Configures the profile with specified payload(s).
        /// </summary>
        /// <param name="name">The new name for the profile.</param>
        /// <param name="description">The new description for the profile.</param>
        /// <param name="deviceConfigurationSections">The new payload(s) for the profile.</param>
        /// <param name="packages">Collection of package payloads.</param>
        /// <param name="userId">The ID of the user who is configuring the profile.</param>
        /// <exception cref="MissingMandatoryParameterException">Thrown when one of: <paramref name="name" /> or
        /// <paramref name="deviceConfigurationSections" /> has not been specified or is invalid.</exception>
        /// <remarks>
        /// If the profile has been already configured, then configuring it will mean creating a new version of the profile.
        /// </remarks>
        public void Configure(string name, string description, ICollection<DeviceConfigurationSection> deviceConfigurationSections, ICollection<PackagePayload> packages, int userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }
            if (string.IsNullOrWhiteSpace(name))
            {
                throw BusinessLogicException.MissingMandatoryParameter(nameof(name));
            }
            // The payloads of the last version, of any status, are the base for matching and for
            // recovering sensitive values. The section snapshot below is taken before any payloads
            // are removed from this list.
            var existingPayloads = LastVersion != null ? LastVersion.Payloads.ToList() : new List<Payload>();
            // we should use "Payload Sections" to recover sensitive information
            var existingSections = existingPayloads
                .Select(p => p.DeviceConfigurationSection)
                .ToArray();
            // An existing draft is reconfigured in place. Otherwise a new draft is appended, which
            // makes it the LastVersion from here on.
            var profileVersionToConfigure = DraftVersion;
            if (profileVersionToConfigure == null)
            {
                profileVersionToConfigure = CreateDraftVersion(name, description);
                // This only applies when a new version is started. Payloads of these section types
                // are dropped from the match list, so the new version always gets fresh Payload
                // objects for them instead of reusing the previous version's payloads.
                RemoveConfigurationsForTypesThatMustBeDuplicated(existingPayloads);
            }
            else
            {
                profileVersionToConfigure.Update(name, description); 
            }
            
            // This check runs after the draft has already been created or updated. A null
            // collection therefore still leaves the new draft version attached to the profile.
            if (deviceConfigurationSections == null)
            {
                throw BusinessLogicException.MissingMandatoryParameter(nameof(deviceConfigurationSections));
            }

            // sections are profile level configuration only and so are always on device container
            if (DeviceFamilyQualification == DeviceFamilyQualification.WindowsContainer)
            {
                // In a Windows container profile, every section is forced onto container 1 before
                // it is matched or validated.
                deviceConfigurationSections.DoForEach(o => o.ContainerId = 1);
            }

            var existingPayloadsToBeUpdated = new List<Payload>();
            var credentialsRecoveryMessages = new List<BusinessLogicException>();

            foreach (var deviceConfigurationSection in deviceConfigurationSections)
            {
                // The email account ID has to be carried over before the section is compared with
                // the existing payloads, because the ID takes part in matching and in later
                // processing.
                HackEmailAccountId(deviceConfigurationSection, existingPayloads);

                HackRepositoryConfigurationId(deviceConfigurationSection);

                // With the toggle on, recovery runs on the incoming section. With it off, recovery
                // runs on the payload that will be stored, which may be the existing one. Exactly
                // one of the two branches runs for each section.
                if(ServiceLocator.Current.GetInstance<IFeatureToggleManager>().IsFeatureToggleOn("MCMR-7309"))
                {
                    var sectionWithSensitiveData = deviceConfigurationSection as IConfigurationWithSensitiveData;
                    if (sectionWithSensitiveData != null)
                    {
                        credentialsRecoveryMessages.AddRange(sectionWithSensitiveData.RecoverSensitiveData(existingSections));
                    }
                }

                // we should use "Payload Configuration Section" to recover sensitive information
                var existingPayload = existingPayloads.SingleOrDefault(p => DeviceConfigurationComparer.Compare(deviceConfigurationSection, p.DeviceConfigurationSection));
                var payloadToUpdate = existingPayload ?? new Payload(deviceConfigurationSection, userId);

                if (!ServiceLocator.Current.GetInstance<IFeatureToggleManager>().IsFeatureToggleOn("MCMR-7309"))
                {
                    var payloadSectionWithSensitiveData = payloadToUpdate.DeviceConfigurationSection as IConfigurationWithSensitiveData;
                    if (payloadSectionWithSensitiveData != null)
                    {
                        credentialsRecoveryMessages.AddRange(payloadSectionWithSensitiveData.RecoverSensitiveData(existingSections));
                    }
                }
          
                existingPayloadsToBeUpdated.Add(payloadToUpdate);
            }

            // Recovery failures and validation failures are collected together and thrown as one
            // AggregateException. Nothing is applied to the version unless both lists are empty.
            credentialsRecoveryMessages.AddRange(ValidatePayloads(deviceConfigurationSections).ToList());

            if (credentialsRecoveryMessages.Count > 0)
            {
                throw new AggregateException(credentialsRecoveryMessages);
            }

            // Packages are validated against this profile before a null collection is turned into
            // an empty one. The validator therefore receives the caller's value as given.
            PackagePayloadValidator.ValidatePackagePayloads(this, packages);           
            var packagesPayload = packages ?? new List<PackagePayload>();        
            profileVersionToConfigure.SetPackagePayloads(packagesPayload);
            profileVersionToConfigure.Configure(existingPayloadsToBeUpdated);

            // updating fields that are duplicated in profile and profile version when reconfigure last version
            if (ProfileVersions.Count == 1)
            {
                Name = name;
                Description = description;
            }

            ChangeModifiedUserId(userId);
        }

        public void ReattemptFailedInstallations()
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }
            if (AssignedVersion == null)
            {
                throw ProfileManagementException.ProfileMustHaveAssignedVersionToBeReattempted(Name);
            }
            if (LastAssignment == null)
            {
                throw ProfileManagementException.ProfileMustHaveActiveAssignmentToBeReattempted(Name);
            }

            // This requires an assigned version and a last assignment. The reattempt is delegated
            // entirely to the assignment options.
            LastAssignment.ProfileAssignmentOptions.Reattempt();
        }

        /// <summary>
        /// <see cref="AppContentRepositorySetting.Id"/> is only permanent on bulk catalog. On an organization
        /// catalog, a new ID is generated every time, causing problems in correctly saving the relation between
        /// <see cref="Package.Entities.AppRepositoryConfiguration"/> and <see cref="Package.Entities.PayloadTargetItemAppRepository"/>
        /// during DD processing. Since a new ID gets generated every time for the exact same repository, we can 
        /// mimic this on the TFE side to make these relations function in a stable way, until ofcourse we move them to use
        /// the MobiControl ID they already have (which would still need a catalog search)
        /// </summary>
        /// <param name="deviceConfigurationSection"></param>
        private void HackRepositoryConfigurationId(DeviceConfigurationSection deviceConfigurationSection)
        {
            var appSettingsSection = deviceConfigurationSection as ApplicationSettingsSection;
            if (appSettingsSection == null)
            {
                return;
            }

            // Only an unsaved profile, with catalogue number 0, gets new repository IDs. Profiles
            // that already have a number keep the IDs they were given.
            if (CatalogueNumber == 0)
            {
                if (appSettingsSection.ContentRepositories != null)
                {
                    foreach (var repo in appSettingsSection.ContentRepositories)
                    {
                        repo.Id = Guid.NewGuid().ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Assigns this profile to the specified targets.
        /// Adds new assignment information to the last version
        /// </summary>
        /// <param name="target">The target(s) that this profile will be assigned to.</param>
        /// <param name="filterExpression">Filtering expression used to define which devices within a target will be assigned this profile.</param>
        /// <param name="profileAssignmentOptions">Assignment options</param>
        /// <param name="userId">The ID of the user who is assigning the profile.</param>
        public void Assign(Target target, string filterExpression, ProfileAssignmentOptions profileAssignmentOptions, int userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }
            if (target == null)
            {
                throw BusinessLogicException.MissingMandatoryParameter(nameof(target));
            }

            if (!IsConfigured())
            {
                throw ProfileManagementException.ProfileCannotBeAssignedAsItWasNotYetConfigured(Name);
            }
            if (LastVersion.ProfileVersionStatus == ProfileVersionStatus.Retired)
            {
                throw ProfileManagementException.ProfileVersionHasInvalidStateForOperation(Name, LastVersion.ProfileVersionStatus, "Add Assignment");
            }
           
            // If the target equals the last assignment's target, the existing Target instance is
            // reused rather than the one passed in, so both assignments refer to the same object.
            LastVersion.AddAssignement(LastAssignment != null && target.Equals(LastAssignment.Target) ? LastAssignment.Target : target, filterExpression,
                profileAssignmentOptions, userId);
            ChangeModifiedUserId(userId);
            // Assign adds the assignment and immediately assigns the last version. Any other
            // assigned version is retired inside InternalAssign.
            InternalAssign(userId, LastVersion);
        }

        /// <summary>
        /// Adds Assignment to this profile.
        /// Assignment is added to the last profile version, ensuring its correctness and data consistency.
        /// </summary>
        /// <param name="target">The target(s) that this profile will be assigned to.</param>
        /// <param name="filterExpression">Filtering expression used to define which devices within a target will be assigned this profile.</param>
        /// <param name="profileAssignmentOptions">Assignment options</param>
        /// <param name="userId">The ID of the user who is assigning the profile.</param>
        public void AddAssignment(Target target, string filterExpression, ProfileAssignmentOptions profileAssignmentOptions, int userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }
            if (target == null)
            {
                throw BusinessLogicException.MissingMandatoryParameter(nameof(target));
            }
            // AddAssignment does not require configuration. On an empty profile it first creates
            // version 1 as a draft, using the profile's own name and description.
            if (!ProfileVersions.Any())
            {
                CreateDraftVersion(Name, Description);
            }
            if (LastVersion.ProfileVersionStatus == ProfileVersionStatus.Retired)
            {
                throw ProfileManagementException.ProfileVersionHasInvalidStateForOperation(Name, LastVersion.ProfileVersionStatus, "Add Assignment");
            }

            LastVersion.AddAssignement(target, filterExpression, profileAssignmentOptions, userId);
            ChangeModifiedUserId(userId);
        }

        /// <summary>
        /// Auto-assigns this profile to a scheduled target AND automatically changes the status to assigned.
        /// </summary>
        public void AssignScheduled()
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }
            if (!IsConfigured())
            {
                throw ProfileManagementException.ProfileCannotBeAssignedAsItWasNotYetConfigured(Name);
            }

            // A scheduled assignment is stored on the version that is currently assigned, not on
            // the newest version.
            var profileVersionToBeAutoAssigned = AssignedVersion;
            if (profileVersionToBeAutoAssigned == null || profileVersionToBeAutoAssigned.LastProfileAssignment == null || profileVersionToBeAutoAssigned.LastProfileAssignment.ProfileAssignmentStatus != ProfileAssignmentStatus.Scheduled)
            {
                throw ProfileManagementException.ProfileMustHaveScheduledAssignmentToBeAutoAssigned(Name);
            }
            if (Status == ProfileVersionStatus.Disabled)
            {
                throw ProfileManagementException.ScheduledAssignFailOnDisabledProfile(Name);
            }
            if (profileVersionToBeAutoAssigned.LastProfileAssignment.ProfileAssignmentOptions == null  ||
                !profileVersionToBeAutoAssigned.LastProfileAssignment.ProfileAssignmentOptions.AutoAssignDate.HasValue)
            {
                throw BusinessLogicException.MissingMandatoryParameter("AutoAssignDate"); 
            }
            // Running before AutoAssignDate is rejected. Comparisons use UTC, and a date equal to
            // the current time is allowed.
            if (profileVersionToBeAutoAssigned.LastProfileAssignment.ProfileAssignmentOptions.AutoAssignDate > DateTime.UtcNow)
            {
                throw ProfileManagementException.ProfileScheduledActionCannotRunAhead(Name, "Assign");
            }

            // No user is recorded, so LastModifiedBy becomes null for scheduled actions.
            InternalAssign(null, profileVersionToBeAutoAssigned);
            ChangeModifiedUserId(null);
        }

        /// <summary>
        /// Disables this profile.
        /// </summary>
        /// <param name="userId">The ID of the user who is disabling the profile.</param>
        public void Disable(int userId)
        {
            InternalDisable(userId);
        }

        /// <summary>
        /// Auto-disables this profile AND automatically changes the status to disabled.
        /// </summary>
        public void DisableScheduled()
        {
            var profileVersionToBeAutoDisabled = AssignedVersion;
            // If there is no assigned version or no options, the date checks are skipped.
            // InternalDisable then reports the missing assigned version instead.
            if (profileVersionToBeAutoDisabled != null && profileVersionToBeAutoDisabled.LastProfileAssignment != null && profileVersionToBeAutoDisabled.LastProfileAssignment.ProfileAssignmentOptions != null)
            {
                var assignmentOptions = profileVersionToBeAutoDisabled.LastProfileAssignment.ProfileAssignmentOptions;
                if (!assignmentOptions.DisableDate.HasValue)
                {
                    throw BusinessLogicException.MissingMandatoryParameter("DisableDate"); 
                }
                if (assignmentOptions.DisableDate.Value > DateTime.UtcNow)
                {
                    throw ProfileManagementException.ProfileScheduledActionCannotRunAhead(Name, "Disable");
                }
            }

            InternalDisable(null);
        }

        /// <summary>
        /// Deletes profile
        /// </summary>
        /// <param name="userId">The ID of the user who is deleting the profile.</param>
        public void Delete(int userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }

            // Revoking before deleting means an active assignment is not left behind on a deleted
            // profile. Without an active assignment, the delete goes ahead directly.
            if (AssignedVersion != null && AssignedVersion.ActiveAssignment != null)
            {
                Revoke(userId);
            }

            IsDeleted = true;
            ChangeModifiedUserId(userId);
        }

        private void InternalAssign(int? userId, ProfileVersion profileVersionToAssign)
        {
            // check if there is an assigned version and its not what we are trying to assign
            // NOTE: it might be different version when doing scheduled action so we need to check it
            if (AssignedVersion != null && AssignedVersion != profileVersionToAssign)
            {
                // This check repeats the condition AssignedVersion already uses.
                if (!AssignedVersion.IsAssigned())
                {
                    throw ProfileManagementException.ProfileVersionHasInvalidStateForOperation(Name, profileVersionToAssign.ProfileVersionStatus, "Retire");
                }
                AssignedVersion.Retire(userId);
            }

            // check if we are trying to assign to a retired version
            if (profileVersionToAssign.ProfileVersionStatus == ProfileVersionStatus.Retired)
            {
                throw ProfileManagementException.ProfileVersionHasInvalidStateForOperation(Name, profileVersionToAssign.ProfileVersionStatus, "Assign");
            }

            // profile version needs to be assigned at this point
            // NOTE: normal assign will have draft status, and not assigned, because we are using this in 1 step process
            // NOTE2: scheduled assignment can have either assigned state or it can have draft state 
            // (because version was retired with a scheduled assignment and than assignment was removed 
            // so PendingAssignment disappeared but last ProfileVersion stays in that case we can check if it has last ProfileAssignment)
            if (profileVersionToAssign.PendingAssignment == null)
            {
                throw ProfileManagementException.ProfileVersionMustHavePendingAssignmentToBeAssigned(Name);
            }

            // The profile takes on the name and description of the version being assigned.
            Name = profileVersionToAssign.Name;
            Description = profileVersionToAssign.Description;
            profileVersionToAssign.Assign(userId);
        }

        private void InternalDisable(int? userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }

            var assignedVersion = AssignedVersion;
            if (assignedVersion == null)
            {
                throw ProfileManagementException.ProfileMustHaveAssignedVersionToBeDisabled(Name);
            }
            // Only a version whose status is Assigned can be disabled, so a version that is
            // already disabled is rejected.
            if (assignedVersion.ProfileVersionStatus != ProfileVersionStatus.Assigned)
            {
                throw ProfileManagementException.ProfileAssignedVersionMustHaveAssignedStatusToBeDisabled(Name);
            }
            assignedVersion.Disable();
            ChangeModifiedUserId(userId);
        }

        /// <summary>
        /// Revokes this profile.
        /// </summary>
        /// <param name="userId">The ID of the user who is revoking the profile.</param>
        public void Revoke(int userId)
        {
            InternalRevoke(userId);
        }

        /// <summary>
        /// Auto-revokes this profile AND automatically changes the status to revoked.
        /// </summary>
        public void RevokeScheduled()
        {
            var profileVersionToBeAutoDisabled = AssignedVersion;
            if (profileVersionToBeAutoDisabled != null && profileVersionToBeAutoDisabled.LastProfileAssignment != null && profileVersionToBeAutoDisabled.LastProfileAssignment.ProfileAssignmentOptions != null)
            {
                var assignmentOptions = profileVersionToBeAutoDisabled.LastProfileAssignment.ProfileAssignmentOptions;
                if (!assignmentOptions.RevokeDate.HasValue)
                {
                    throw BusinessLogicException.MissingMandatoryParameter("RevokeDate"); 
                }
                if (assignmentOptions.RevokeDate.Value > DateTime.UtcNow)
                {
                    throw ProfileManagementException.ProfileScheduledActionCannotRunAhead(Name, "Revoke");
                }
            }

            InternalRevoke(null);
        }

        private void InternalRevoke(int? userId)
        {
            if (IsDeleted)
            {
                throw ProfileManagementException.ProfileHasBeenDeleted(Name);
            }

            var assignedVersion = AssignedVersion;
            if (assignedVersion == null)
            {
                throw ProfileManagementException.ProfileMustHaveAssignedVersionToBeRevoked(Name);
            }
            // A version can be assigned and still have nothing left to revoke. That case is
            // reported separately from having no assigned version at all.
            if (!assignedVersion.CanBeRevoked())
            {
                throw ProfileManagementException.ProfileMustHaveActiveAssignmentToBeRevoked(Name);
            }

            assignedVersion.Revoke(userId);
            ChangeModifiedUserId(userId);
        }

        // Makes sure that, when the device family is the same and the sections are supported, validation succeeds, otherwise it fails.
        internal IEnumerable<BusinessLogicException> ValidatePayloads(ICollection<DeviceConfigurationSection> sections)
        {
            if (sections != null)
            {
                foreach (var deviceConfigurationSection in sections)
                {
                    // This is lazily evaluated. Nothing runs until the caller enumerates it, and
                    // each section's own validation errors come before the profile-level checks.
                    foreach (var exception in deviceConfigurationSection.Validate())
                    {
                        yield return exception;
                    }

                    var sectionDescription = GetSectionDescription(deviceConfigurationSection);

                    if (deviceConfigurationSection.DeviceFamily != DeviceFamily)
                    {
                        yield return ProfileManagementException.ProfileContainsNotSupportedConfigurationSections(Name, sectionDescription);
                    }

                    if (DeviceFamilyQualification == DeviceFamilyQualification.WindowsContainer
                        &&  !(deviceConfigurationSection is ISupportedOnContainer))
                    {
                        yield return ProfileManagementException.ProfileCanOnlyHaveSectionsSupportContainer(Name, sectionDescription);
                    }

                    if (DeviceFamilyQualification != DeviceFamilyQualification.WindowsContainer
                        && deviceConfigurationSection is ISupportedOnContainer
                        && (deviceConfigurationSection as ISupportedOnContainer).IsApplicableToContainerOnly)
                    {
                        yield return ProfileManagementException.ProfileCannotHaveContainerOnlySection(Name, sectionDescription);
                    }
                }

                // Sections sharing both runtime type and UniqueCharacteristic are reported once
                // for each group, using the first section in that group.
                var nonMultipleAccountsConfigurationsWithDuplicatedUniqueCharacteristic = sections.OfType<IUniquelyCharacterized>().GroupBy(o => new { Type = o.GetType(), UniqueCharacteristic = o.UniqueCharacteristic }).Where(o => o.Count() > 1).Select(o => o.First()).OfType<DeviceConfigurationSection>();
                foreach (var section in nonMultipleAccountsConfigurationsWithDuplicatedUniqueCharacteristic)
                {
                    yield return ProfileManagementException.ProfileSectionUniqueCharacteristicAppearedMultipleTimes(Name, GetSectionDescription(section));
                }

                // Section types that are not multi-account may appear only once. For example, two
                // sections of the same such type produce a single error.
                var nonMultipleAccountsConfigurationsOfTheSameType = sections.Where(o => !(o is IMultipleAccountConfiguration)).GroupBy(o => o.GetType()).Where(o => o.Count() > 1).Select(o => o.First());
                foreach (var section in nonMultipleAccountsConfigurationsOfTheSameType)
                {
                    yield return ProfileManagementException.ProfileExclusiveSectionAppearedMultipleTimes(Name, GetSectionDescription(section));
                }
            }
        }

        private static string GetSectionDescription(DeviceConfigurationSection section)
        {
            var sectionWithUniqueCharacteristic = section as IMultipleAccountConfiguration;
            if (sectionWithUniqueCharacteristic == null)
            {
                // Sections that are not multi-account are described by their mapper ID wrapped in
                // percent signs.
                return string.Format(CultureInfo.InvariantCulture, "%{0}%", ConfigurationSectionMapper.GetId(section.GetType()));
            }
            return sectionWithUniqueCharacteristic.UniqueCharacteristic;
        }

        /// <summary>
        /// This exists because for android, the account ids generated by the Section mapper need to be equal
        /// across multiple payloads of the version that we need to unify so the account ids that are also generated by the
        /// section mapper match and this part of a multiple account section ( Email ) is only unique within multiple account sections(Email)
        /// and not within profile.
        /// </summary>
        /// <param name="deviceConfigurationSection">Section that was read from section mapper reader.</param>
        /// <param name="lastVersionPayload">Io read all profile versions that are not retired so we can get existing account ids for existing email sections.</param>
        private static void HackEmailAccountId(DeviceConfigurationSection deviceConfigurationSection, IEnumerable<Payload> lastVersionPayload)
        {
            var emailSection = deviceConfigurationSection as EmailSection;
            if (emailSection == null)
            {
                return;
            }

            // SingleOrDefault throws if two existing email payloads share this
            // UniqueCharacteristic. Only the first account of each section is considered.
            var payload = lastVersionPayload.SingleOrDefault(p => p.DeviceConfigurationSection is EmailSection && ((EmailSection)p.DeviceConfigurationSection).UniqueCharacteristic == emailSection.UniqueCharacteristic);

            var existingConfiguredEmailAccount = payload == null ? null : ((EmailSection)payload.DeviceConfigurationSection).Accounts.First();

            var currentSection = emailSection.Accounts.First();

            // The previous account ID is reused so the ID stays stable across versions. A new GUID
            // is generated when there is no match or the stored ID is empty.
            currentSection.Id = existingConfiguredEmailAccount == null || string.IsNullOrEmpty(existingConfiguredEmailAccount.Id) ? Guid.NewGuid().ToString() : existingConfiguredEmailAccount.Id;
        }

        private static void RemoveConfigurationsForTypesThatMustBeDuplicated(ICollection<Payload> existingPayloads)
        {
            if (existingPayloads == null)
            {
                return;
            }

            // IsInstanceOfType also matches subclasses of the listed types. The matches are copied
            // with ToList first, so removing them does not change the sequence being enumerated.
            var existingPayloadsToBeRemoved = existingPayloads.Where(p => TypesOfConfigurationsToBeDuplicated.Any(t => t.IsInstanceOfType(p.DeviceConfigurationSection))).ToList();
            foreach (var payload in existingPayloadsToBeRemoved)
            {
                existingPayloads.Remove(payload);
            }
        }

        /// <summary>
        /// Assigns a new id to this profile.
        /// </summary>
        /// <param name="id">The new id for this profile.</param>
        /// <exception cref="InternalLogicException">Thrown when a new id has been attempted to be assigned to a profile with a non-zero id.</exception>
        /// <exception cref="ArgumentException">Thrown when an id less than or equal to 0 has been provided.</exception>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An identity can be assigned only once. Zero means the profile has not been saved
            // yet.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} {1} already has an identity.", "Profile", Name);
            }

            Id = id;
        }

        /// <summary>
        /// Assigns a new catalogue number to this profile.
        /// </summary>
        /// <param name="catalogieNumber">The new catalogieNumber for this profile.</param>
        /// <exception cref="InternalLogicException">Thrown when a new id has been attempted to be assigned to a profile with a non-zero catalogue number.</exception>
        /// <exception cref="ArgumentException">Thrown when an catalogue number less than or equal to 0 has been provided.</exception>
        void ICanAssignCatalogueNumber.AssignCatalogueNumber(int catalogieNumber)
        {
            if (catalogieNumber <= 0)
            {
                throw new ArgumentException("Catalogue Number must be a positive number");
            }
            // Like the ID, a catalogue number is set only once and must be positive.
            if (CatalogueNumber > 0)
            {
                throw new InternalLogicException("Profile already has catalogue number");
            }
            CatalogueNumber = catalogieNumber;
        }

        void IOptimisticallyLockable.SetTimestamp(ICollection<byte> timestamp)
        {
            Timestamp = timestamp;
        }

        private bool IsConfigured()
        {
            // A version counts as configured if it has at least one payload or at least one
            // package payload, and only the last version is checked.
            return LastVersion != null && ((LastVersion.Payloads != null && LastVersion.Payloads.Count > 0) ||
            (LastVersion.PackagePayloads != null && LastVersion.PackagePayloads.Count > 0));
        }
        private void ChangeModifiedUserId(int? userId)
        {
            LastModifiedBy = userId;
            // Always recorded as a UTC time. A null user marks a change made by a scheduled
            // action.
            LastModified = DateTime.UtcNow;
        }
    }
}
