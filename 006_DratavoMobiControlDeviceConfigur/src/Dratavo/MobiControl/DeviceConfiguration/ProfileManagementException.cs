/*
 * A business-logic exception whose instances come only from static factory methods. Each factory
 * pairs a hard-coded numeric error code with a message template and its arguments. Codes run from
 * 101 to 149, and no code is used by two factories, so a code maps to one factory. Template
 * placeholders are composite-format indices into the arguments that follow the description, so a
 * placeholder's position in the text need not match argument order.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    /// <summary>
    /// The Serializable attribute, together with the protected constructor below, follows the
    /// standard pattern for serializing exceptions.
    /// </summary>
    [Serializable]
    public class ProfileManagementException : BusinessLogicException
    {
        /// <summary>
        /// Serialization constructor; it hands the stored state to the base class.
        /// </summary>
        protected ProfileManagementException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Being private, this constructor forces callers to use the factories below. The params
        /// array holds the values for the template's placeholders and is empty when a factory
        /// passes none.
        /// </summary>
        private ProfileManagementException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        public static ProfileManagementException ProfileCannotBeAssignedAsItWasNotYetConfigured(string profileName)
        {
            // Example: passing "Sales" gives code 101 with the template filled to read Profile
            // 'Sales' must be configured prior to assignment.
            return new ProfileManagementException(101, "Profile '{0}' must be configured prior to assignment.", profileName);
        }

        public static ProfileManagementException ProfileMustHaveAssignmentToBeAutoAssigned(string profileName)
        {
            return new ProfileManagementException(102, "Profile '{0}' must have an assignment to be auto-assigned.", profileName);
        }

        public static ProfileManagementException ProfileMustHaveScheduledAssignmentToBeAutoAssigned(string profileName)
        {
            return new ProfileManagementException(103, "Profile '{0}' must have a scheduled assignment to be auto-assigned.", profileName);
        }

        public static ProfileManagementException ProfileVersionMustHavePendingAssignmentToBeAssigned(string profileName)
        {
            return new ProfileManagementException(104, "Profile '{0}' must have pending assignment to be assigned.", profileName);
        }

        public static ProfileManagementException ProfileVersionHasInvalidStateForOperation(string profileName, object versionState, string operation)
        {
            // versionState is typed as object, so any state type, such as an enum member, can fill
            // placeholder {1}.
            return new ProfileManagementException(105, "Profile '{0}' version has state '{1}' that is not acceptable for '{2}' operation.", profileName, versionState, operation);
        }

        public static ProfileManagementException ProfileAssignmentHasInvalidStateForOperation(string operation, object assignmentState)
        {
            // Arguments go in as operation then state, but the template shows state first, because
            // {1} is assignmentState and {0} is operation. With operation "Revoke" and state
            // "Pending" the text reads state 'Pending' that is not acceptable for 'Revoke'
            // operation.
            return new ProfileManagementException(106, "Profile assignment has state '{1}' that is not acceptable for '{0}' operation.", operation, assignmentState);
        }

        public static ProfileManagementException ProfileMustHaveAssignedVersionToBeDisabled(string profileName)
        {
            return new ProfileManagementException(107, "Profile '{0}' must have assigned version to be disabled.", profileName);
        }

        public static ProfileManagementException ProfileAssignedVersionMustHaveAssignedStatusToBeDisabled(string profileName)
        {
            return new ProfileManagementException(108, "Profile '{0}' assigned version must in assigned status to be disabled.", profileName);
        }

        public static ProfileManagementException ProfileMustHaveAssignedVersionToBeRevoked(string profileName)
        {
            return new ProfileManagementException(109, "Profile '{0}' must have assigned version to be revoked.", profileName);
        }

        public static ProfileManagementException ProfileMustHaveActiveAssignmentToBeRevoked(string profileName)
        {
            return new ProfileManagementException(110, "Profile '{0}' must have active assignment to be revoked.", profileName);
        }

        public static ProfileManagementException ProfileContainsNotSupportedConfigurationSections(string profileName, string payloadDescription)
        {
            // payloadDescription fills {1}, naming the payload the profile may not contain.
            return new ProfileManagementException(111, "Profile '{0}' cannot contain contains payload '{1}'.", profileName, payloadDescription);
        }

        public static ProfileManagementException ProfileDeviceFamilyDoesNotSupportKnox(string profileName)
        {
            return new ProfileManagementException(112, "Profile '{0}' device family does not support KNOX.", profileName);
        }

        public static ProfileManagementException ProfileHasBeenDeleted(string profileName)
        {
            return new ProfileManagementException(113, "Profile '{0}' has been deleted.", profileName);
        }

        public static ProfileManagementException ProfileExclusiveSectionAppearedMultipleTimes(string profileName, string payloadDescription)
        {
            // Like codes 111 and 117, the second argument is a payload description shown in {1}.
            return new ProfileManagementException(114, "Profile '{0}' cannot contain multiple exclusive '{1}' payloads.", profileName, payloadDescription);
        }

        public static ProfileManagementException ProfileCanOnlyHaveSectionsSupportContainer(string profileName, string payloadDescription)
        {
            return new ProfileManagementException(115, "Profile '{0}' cannot contain payload '{1}' that is not supported on devices with KNOX container.", profileName, payloadDescription);
        }

        public static ProfileManagementException ProfileCannotHaveContainerOnlySection(string profileName, string payloadDescription)
        {
            return new ProfileManagementException(116, "Profile '{0}' cannot contain payload '{1}' that is supported on devices with KNOX containers only.", profileName, payloadDescription);
        }

        public static ProfileManagementException ProfileSectionUniqueCharacteristicAppearedMultipleTimes(string profileName, string payloadDescription)
        {
            return new ProfileManagementException(117, "Profile '{0}' cannot contain multiple payloads '{1}' with same value that supposed to uniquely identify a payload.", profileName, payloadDescription);
        }

        public static ProfileManagementException ProfileNameCannotBeDuplicated(string profileName)
        {
            // Only the clashing name appears in the message; the other profile using it is not
            // identified.
            return new ProfileManagementException(118, "Profile name '{0}' was alredy used by some other profile.", profileName);
        }

        public static ProfileManagementException UnableToInstallAsWasRevokedByAdministrator()
        {
            // Codes 119 and 120 take no arguments, so the params array is empty and the templates
            // have no placeholders.
            return new ProfileManagementException(119, "Unable to request profile installation as profile was administratively removed.");
        }

        public static ProfileManagementException UnableToUninstallAsWasRevokedByAdministrator()
        {
            return new ProfileManagementException(120, "Unable to request profile un-installation as profile was already administratively removed.");
        }

        public static ProfileManagementException KnoxLicenseRequiredForProfile()
        {
            return new ProfileManagementException(121, "User don't have Samsung KNOX license.");
        }

        public static ProfileManagementException DisableDateMustBeAfterAssignDate()
        {
            // Codes 124 to 126 each state one ordering rule between scheduled dates: assign before
            // disable, assign before revoke, and disable before revoke.
            return new ProfileManagementException(124, "Unable to assign profile. Scheduled Disable Date must be later than scheduled Assign Date.");
        }

        public static ProfileManagementException RevokeDateMustBeAfterAssignDate()
        {
            return new ProfileManagementException(125, "Unable to assign profile. Scheduled Revoke Date must be later than scheduled Assign Date.");
        }

        public static ProfileManagementException RevokeDateMustBeAfterDisableDate()
        {
            return new ProfileManagementException(126, "Unable to assign profile. Scheduled Revoked Date must be later than scheduled Disable Date.");
        }

        public static ProfileManagementException AssignmentOptionDateMustBeInFuture(string parameterName)
        {
            // parameterName fills the single placeholder, so "Assign Date" gives Scheduled Assign
            // Date must be a date in the future.
            return new ProfileManagementException(127, "Unable to assign Profile. Scheduled {0} must be a date in the future.", parameterName);
        }

        public static ProfileManagementException UnableToInstallAsNotPreviouslyBeenAdministrativeRevoked()
        {
            return new ProfileManagementException(128, "Install failed: profile is not been administratively revoked on device.");
        }

        public static ProfileManagementException MustDefineAtLeastOneGroupOrDevice()
        {
            return new ProfileManagementException(129, "Target must contain at least one group or device.");
        }

        public static ProfileManagementException ProfileWasUpdatedByAnotherUser(string profileName)
        {
            // The profile name is the only argument; the other user is not named.
            return new ProfileManagementException(130, "Unable to save changes in profile '{0}' as it was just modified by another user.", profileName);
        }

        public static ProfileManagementException ScheduledAssignFailOnDisabledProfile(string profileName)
        {
            return new ProfileManagementException(131, "Unable to perform scheduled assignment on disabled profile '{0}'.", profileName);
        }

        public static ProfileManagementException ProfileScheduledActionCannotRunAhead(string profileName, string action)
        {
            // The template reads the action, {1}, before the profile, {0}, while the arguments are
            // passed as profile then action.
            return new ProfileManagementException(132, "Cannot perform scheduled '{1}' ahead of scheduled time for profile '{0}'.", profileName, action);
        }

        public static ProfileManagementException ProfileReferenceIdCannotBeDuplicatedForSameCustomer(string referenceId)
        {
            // Unlike most factories here, this message carries a reference id instead of a profile
            // name.
            return new ProfileManagementException(133, "Reference id '{0}' has already been used by another profile.", referenceId);
        }

        public static ProfileManagementException TargetCannotHaveDuplicatedLdapGroupInOneLdapTargetItem(int ldapConnectionId, string groupSid)
        {
            // Both the integer connection id and the group sid appear, so the same sid on two
            // connections shows as two distinct groups.
            return new ProfileManagementException(134, "Group (connection id:{0}, sid:{1}) cannot appear multiple times in one LDAP target item.", ldapConnectionId, groupSid);
        }

        public static ProfileManagementException TargetCannotHaveDuplicatedDeviceGroup(object groupPath)
        {
            // groupPath is typed as object, so whatever path type is passed supplies the text for
            // {0}.
            return new ProfileManagementException(135, "Device Group '{0}' cannot appear multiple times in a target.", groupPath);
        }

        public static ProfileManagementException TargetCannotHaveDuplicatedDevice(string deviceId)
        {
            return new ProfileManagementException(136, "Device '{0}' cannot appear multiple times in target.", deviceId);
        }

        public static ProfileManagementException InvalidCloneProfileOptions()
        {
            // A fixed message with no arguments, like codes 119 to 121 and 124 to 126.
            return new ProfileManagementException(137, "Invalid clone profile options. LDAP targets, filters or assignment options cannot be cloned without device group/device targets.");
        }

        public static ProfileManagementException PackagePayloadAppearsMultipleTimes(string profileName, string packageReferenceId)
        {
            // The profile name and the repeated package reference id fill {0} and {1}.
            return new ProfileManagementException(138, "Profile '{0}' contains multiple packages with the same reference ID '{1}'.", profileName, packageReferenceId);
        }

        public static ProfileManagementException PackagePayloadsContainCircularDependencies(string profileName)
        {
            return new ProfileManagementException(139, "Profile '{0}' contains packages with circular dependencies.", profileName);
        }

        public static ProfileManagementException PackagePayloadsContainDependencyOnItself(string profileName, string packageReferenceId)
        {
            return new ProfileManagementException(140, "Profile '{0}' contains package '{1}' with the dependency on itself.", profileName, packageReferenceId);
        }

        public static ProfileManagementException PackagePayloadIsForWrongPlatform(string profileName, string packageReferenceId, object packagePlatform, object profilePlatform)
        {
            // Four arguments fill {0} to {3} in order: profile name, package reference id, package
            // platform and profile platform.
            return new ProfileManagementException(141, "Profile '{0}' contains package '{1}' with target platform '{2}' which does not match profile platform '{3}'.", profileName, packageReferenceId, packagePlatform, profilePlatform);
        }

        public static ProfileManagementException PackagePayloadDependencyIsForWrongPlatform(string profileName, string packageReferenceId, object packagePlatform, object profilePlatform, string dependentPackageReferenceId)
        {
            // The fifth argument, dependentPackageReferenceId, is {4}. It appears mid-sentence,
            // before {2} and {3}, so reading order differs from argument order.
            return new ProfileManagementException(142, "Profile '{0}' contains package '{1}' which depends on a package '{4}' with target platform '{2}' which does not match profile platform '{3}'.", profileName, packageReferenceId, packagePlatform, profilePlatform, dependentPackageReferenceId);
        }

        public static ProfileManagementException PackagePayloadInstallationIsOutOfOrder(string profileName)
        {
            return new ProfileManagementException(143, "Profile '{0}' contains packages that installation is out of order.", profileName);
        }

        public static ProfileManagementException PackagePayloadDependsOnMultipleVersionsOfSamePackage(string profileName, string packageReferenceId)
        {
            return new ProfileManagementException(144, "Profile '{0}' contains packages that depends on multiple versions of package '{1}'.", profileName, packageReferenceId);
        }

        public static ProfileManagementException PackageContainDependencyOnItself(string packageReferenceId)
        {
            // Unlike code 140, this takes no profile name and names only the package.
            return new ProfileManagementException(145, "package '{0}' has a dependency on itself.", packageReferenceId);
        }

        public static ProfileManagementException PackageContainCircularDependencies()
        {
            // Unlike code 139, this takes no arguments at all.
            return new ProfileManagementException(146, "Some packages have circular dependencies.");
        }

        public static ProfileManagementException ProfileMustHaveAssignedVersionToBeReattempted(string profileName)
        {
            // Codes 147 and 148 mirror the revoke checks of codes 109 and 110, but for
            // re-attempting failed installations.
            return new ProfileManagementException(147, "Profile '{0}' must have assigned version to re-attempt failed installations.", profileName);
        }

        public static ProfileManagementException ProfileMustHaveActiveAssignmentToBeReattempted(string profileName)
        {
            return new ProfileManagementException(148, "Profile '{0}' must have active assignment to re-attempt failed installations.", profileName);
        }

        public static ProfileManagementException PackageDoesNotExist(int packageId)
        {
            // packageId is an int, boxed into the params array to fill {0}; for 42 the text reads
            // Package with Id '42' does not exist.
            return new ProfileManagementException(149, "Package with Id '{0}' does not exist.", packageId);
        }
    }
}
