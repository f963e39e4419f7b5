/*
 * Static factories that produce catalogue access-control errors with codes 150 to 152. The private
 * constructor limits creation to these factories, and the protected one serves deserialization of
 * the [Serializable] type.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration
{
    [Serializable]
    public class CatalogueManagementException : BusinessLogicException
    {
        protected CatalogueManagementException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        private CatalogueManagementException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters) { }

        public static CatalogueManagementException AdministratorAccessControlOnCatalogueItemCannotBeChanged()
        {
            return new CatalogueManagementException(150, "Cannot modify administrator right on catalogue item.");
        }

        public static CatalogueManagementException AccessControlListContainsMultipleEntriesForSecurityPrincipal()
        {
            return new CatalogueManagementException(151, "Access Control List contains duplicate access control entries.");
        }

        /// <summary>
        /// The only factory here with a parameter. The user object is passed after the template,
        /// matches its {0} placeholder and may be of any type.
        /// </summary>
        public static CatalogueManagementException InvalidAccessControlSetting(object user)
        {
            return new CatalogueManagementException(152, "Invalid access control setting for security principal '{0}'.", user);
        }
    }
}
