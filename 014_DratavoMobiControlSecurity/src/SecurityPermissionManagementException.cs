/*
 * Defines the business-logic exception for permission management failures. Each instance comes
 * from a static factory with its own numeric error code, from 1501 to 1506. The factories pass the
 * code, a message template and string arguments to the private constructor, then return the
 * exception for the caller to throw. All arguments are strings, so callers convert ids, roles and
 * flags to text first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;


namespace Dratavo.MobiControl.Security
{
    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1032:ImplementStandardExceptionConstructors", Justification = "by design")]
    public class SecurityPermissionManagementException : BusinessLogicException
    {
        /// <summary>
        /// Serialization constructor, forwarding all state to BusinessLogicException.
        /// </summary>
        protected SecurityPermissionManagementException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// errorCode travels with the template; each factory hard-codes a distinct code, so a new
        /// factory needs a code not yet used here.
        /// </summary>
        private SecurityPermissionManagementException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// The permission classes call this when a name fails to parse; assetName fills {0} and the
        /// rejected name {1}, for example asset Device and name Foo.
        /// </summary>
        public static SecurityPermissionManagementException SecurityPermissionIsNotFound(string assetName, string permissionName)
        {
            return new SecurityPermissionManagementException(
                1501,
                "Security permission '{1}' for asset '{0}' does not exist.",
                assetName,
                permissionName);
        }

        public static SecurityPermissionManagementException SecurityPrincipalRightDuplicated(string permissionType, string permissionName, string role)
        {
            return new SecurityPermissionManagementException(
                1502,
                "Security right for '{0}' permission '{1}' with role '{2}' is duplicated.",
                permissionType,
                permissionName,
                role);
        }

        public static SecurityPermissionManagementException SecurityPrincipalRightNotInTree(string permissionType, string permissionName, string role)
        {
            return new SecurityPermissionManagementException(
                1503,
                "Security right for '{0}' permission '{1}' with role '{2}' is not found in any tree.",
                permissionType,
                permissionName,
                role);
        }

        /// <summary>
        /// Placeholders appear out of order in the text: {2} is treeName and {3} is isAllowed,
        /// following argument position.
        /// </summary>
        public static SecurityPermissionManagementException SecurityPrincipalRightTreeValidationFailed(string permissionType, string permissionName, string treeName, string isAllowed)
        {
            return new SecurityPermissionManagementException(
                1504,
                "Security right for '{0}' permission '{1}' has invalid state '{3}' according to tree '{2}'.",
                permissionType,
                permissionName,
                treeName,
                isAllowed);
        }

        /// <summary>
        /// catalogItemId and groupItemId fill {3} and {4}; as strings, the caller decides how a
        /// missing id is written.
        /// </summary>
        public static SecurityPermissionManagementException SecurityPrincipalRightInvalidParametersCombination(
            string permissionType,
            string permissionName,
            string role,
            string catalogItemId,
            string groupItemId)
        {
            return new SecurityPermissionManagementException(
                1505,
                "It is not possible to grant the specified right: type='{0}', name='{1}', role='{2}', catalogItem='{3}', deviceGroup='{4}'.",
                permissionType,
                permissionName,
                role,
                catalogItemId,
                groupItemId);
        }

        public static SecurityPermissionManagementException SecurityPrincipalIsNotFound(string principal)
        {
            return new SecurityPermissionManagementException(
                1506,
                "Security principal '{0}' is not found.",
                principal);
        }
    }
}
