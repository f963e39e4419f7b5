/*
 * Defines the exception used for failed access checks and for security objects that are missing or
 * already present. Instances come only from the public static factories. Each factory hands a
 * fixed message template and its arguments to the private constructor. It returns the exception
 * without throwing it, so callers write throw AccessControlException.X(...). Templates use
 * composite-format placeholders, where {0} and {1} refer to arguments by position. The class
 * derives from Exceptions.SecurityException and keeps a serialization constructor for
 * [Serializable] round trips.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;


namespace Dratavo.MobiControl.Security
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1032:ImplementStandardExceptionConstructors", Justification = "by design")]
    public class AccessControlException : Exceptions.SecurityException
    {
        /// <summary>
        /// Deserialization constructor required by the ISerializable pattern; it only forwards to
        /// the base, so any state must be restored there.
        /// </summary>
        protected AccessControlException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Private, so the factories below are the only way to build an instance; description is a
        /// template and errorMessageParameters are passed on for its placeholders by index.
        /// </summary>
        private AccessControlException(string description, params object[] errorMessageParameters)
            : base(description, errorMessageParameters)
        {
        }

        /// <summary>
        /// These four factories take no arguments and their messages contain no placeholders, so
        /// the params array arrives empty.
        /// </summary>
        public static AccessControlException AccessControlFlowNotImplemented()
        {
            return new AccessControlException("Access control flow is not implemented.");
        }

        public static AccessControlException SecurityContextRequired()
        {
            return new AccessControlException("Security context required.");
        }

        public static AccessControlException UserSecurityContextRequired()
        {
            return new AccessControlException("User security context required.");
        }

        public static AccessControlException DeviceSecurityContextRequired()
        {
            return new AccessControlException("Device security context required.");
        }


        /// <summary>
        /// The text mentions accessRight first but references it as {1}; {0} is userId because
        /// userId is passed first. Example: AccessNotAllowed(7, "Wipe") renders as Access right
        /// 'Wipe' was not granted to user with Id '7'.
        /// </summary>
        public static AccessControlException AccessNotAllowed(int userId, string accessRight)
        {
            return new AccessControlException(
                "Access right '{1}' was not granted to user with Id '{0}'.",
                userId,
                accessRight);
        }

        /// <summary>
        /// customerId fills {0} and feature fills {1}, matching argument order.
        /// </summary>
        public static AccessControlException FeatureIsNotEnabled(int customerId, string feature)
        {
            return new AccessControlException(
                "Customer '{0}' does not have access to feature '{1}'.",
                customerId, 
                feature);
        }

        /// <summary>
        /// The permission and target ids in this group are typed object, so an enum member, an int
        /// or any other value can be passed and appears in its string form.
        /// </summary>
        public static AccessControlException FeaturePermissionDenied(object permision)
        {
            return new AccessControlException("Feature permission '{0}' is denied.", permision);
        }

        public static AccessControlException DevicePermissionDenied(object permision, object deviceId)
        {
            return new AccessControlException("Device permission '{0}' is denied for device '{1}'.", permision, deviceId);
        }

        public static AccessControlException DeviceGroupPermissionDenied(object permision, object deviceGroupId)
        {
            return new AccessControlException("Device group permission '{0}' is denied for device group '{1}'.", permision, deviceGroupId);
        }

        public static AccessControlException CatalogueItemPermissionDenied(object permision, object catalogueItemId)
        {
            return new AccessControlException("Catalogue item permission '{0}' is denied for catalogue item '{1}'.", permision, catalogueItemId);
        }

        public static AccessControlException UserDoesNotHaveTargetPermission(int userId)
        {
            return new AccessControlException("User '{0}' does not have Target permission.", userId);
        }

        public static AccessControlException UserDoesNotHaveViewPermissionOnCatalogItem(int userId, int catalogueNumber)
        {
            return new AccessControlException("User '{0}' does not have View permission on a catalogue item with id '{1}'.", userId, catalogueNumber);
        }

        public static AccessControlException UserDoesNotHaveEditPermissionOnCatalogItem(int userId, int catalogueNumber)
        {
            return new AccessControlException("User '{0}' does not have Edit permission on a catalogue item with id '{1}'.", userId, catalogueNumber);
        }

        public static AccessControlException UserDoesNotHaveViewPermissionOnGroup(int userId, int groupId)
        {
            return new AccessControlException("User '{0}' does not have View permission on group with id '{1}'.", userId, groupId);
        }

        public static AccessControlException UserDoesNotHaveManagePermissionOnGroup(int userId, int groupId)
        {
            return new AccessControlException("User '{0}' does not have Manage permission on group with id '{1}'.", userId, groupId);
        }

        public static AccessControlException UserDoesNotHaveManageDevicePermissionOnGroup(int userId, int groupId)
        {
            return new AccessControlException("User '{0}' does not have Manage Devices permission on group with id '{1}'.", userId, groupId);
        }

        public static AccessControlException UserDoesNotHaveManageProfilesRight(int userId)
        {
            return new AccessControlException("User '{0}' does not have ManageProfiles right.", userId);
        }

        public static AccessControlException UserDoesNotHaveViewProfilesRight(int userId)
        {
            return new AccessControlException("User '{0}' does not have ViewProfiles right.", userId);
        }

        /// <summary>
        /// Both ids are strings; {0} is the requesting device and {1} the device whose information
        /// it tried to reach.
        /// </summary>
        public static AccessControlException DeviceAgentShouldNotAccessInformationOfOtherDevices(
            string deviceId,
            string anotherDeviceId)
        {
            return new AccessControlException(
                "Device '{0}' was attempting to access information of device '{1}'.",
                deviceId,
                anotherDeviceId);
        }

        /// <summary>
        /// userIds is a single string, so a caller reporting several missing users must join them
        /// into it before the call.
        /// </summary>
        public static AccessControlException UserPrincipalsDoNotExist(string userIds)
        {
            return new AccessControlException("User(s) '{0}' does not exists.", userIds);
        }

        public static AccessControlException DeviceDoesNotExist(object deviceId)
        {
            return new AccessControlException("Device '{0}' does not exists.", deviceId);
        }

        public static AccessControlException ProfileDoesNotExist(object profileId)
        {
            return new AccessControlException("Profile '{0}' does not exists.", profileId);
        }

        /// <summary>
        /// The group is identified by its path text, not by a numeric id.
        /// </summary>
        public static AccessControlException DeviceGroupDoesNotExist(string path)
        {
            return new AccessControlException("Device group '{0}' does not exists.", path);
        }

        public static AccessControlException LdapConnectionDoesNotExist(object ldapConnectionId)
        {
            return new AccessControlException("LDAP connection '{0}' does not exists.", ldapConnectionId);
        }

        /// <summary>
        /// domain is the primary domain for which no enterprise was found, placed in {0}.
        /// </summary>
        public static AccessControlException AndroidForWorkEnterpriseDoesNotExist(string domain)
        {
            return new AccessControlException("Android for Work Enterprise does not exist for a specified primary domain '{0}'.", domain);
        }

        public static AccessControlException ApiClientDoesNotExist(string clientId)
        {
            return new AccessControlException("API client with id '{0}' does not exists.", clientId);
        }

        /// <summary>
        /// Unlike its neighbours this reports a name already in use rather than something missing.
        /// </summary>
        public static AccessControlException ApiClientWithSpecifiedNameExists(string clientName)
        {
            return new AccessControlException("API client with name '{0}' already exists.", clientName);
        }

        public static AccessControlException PackageDoesNotExist(string referenceId)
        {
            return new AccessControlException("Package '{0}' does not exist.", referenceId);
        }

        /// <summary>
        /// referenceId fills {0} and version fills {1}; both stay strings, so no version parsing
        /// happens here.
        /// </summary>
        public static AccessControlException PackageVersionDoesNotExist(string referenceId, string version)
        {
            return new AccessControlException("Package '{0}' version '{1}' does not exist.", referenceId, version);
        }
    }
}
