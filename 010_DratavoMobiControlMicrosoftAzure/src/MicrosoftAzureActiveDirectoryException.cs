namespace Dratavo.MobiControl.Microsoft.Azure
{
    using System;
    using System.Runtime.Serialization;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Marked serializable, with the protected constructor below, so the runtime serializer can
    /// rebuild the exception after it crosses a serialization boundary.
    /// </summary>
    [Serializable]
    public class MicrosoftAzureActiveDirectoryException : BusinessLogicException
    {
        /// <summary>
        /// Deserialization constructor. The runtime calls it when it rebuilds the exception, so it
        /// must stay with exactly this signature.
        /// </summary>
        protected MicrosoftAzureActiveDirectoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Private, so every instance comes from one of the factory methods below and carries one
        /// of the fixed codes 2201 to 2218. Where a description has a {0} placeholder, the factory
        /// passes exactly one parameter to line up with it.
        /// </summary>
        private MicrosoftAzureActiveDirectoryException(int errorCode, string description,
            params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Ownership transfer: Caller method is responsible to throw this exception.
        /// This exception throws if a tenant can not be deleted since it is still used by one or more LDAP connections.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException DeleteFailedTenantReferenced()
        {
            // The codes run 2201 to 2218 with no repeats, so callers can tell each case apart by
            // number alone. A new case should take 2219 to keep that true. This is the case a
            // CheckReferences delegate reports with true for the tenant.
            return new MicrosoftAzureActiveDirectoryException(2201, "The Tenant being deleted is still used by one or more Azure type LDAP connections. Please remove the corresponding Azure connection and try again.");
        }

        /// <summary>
        /// Ownership transfer: Caller method is responsible to throw this exception.
        /// This exception throws if an application can not be deleted since it is still used by one or more LDAP connections.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException DeleteFailedApplicationReferenced()
        {
            // This is the case a CheckAppReferences delegate reports with true for the
            // application.
            return new MicrosoftAzureActiveDirectoryException(2202, "Azure Application you are attempting to delete is still used by the system (LDAP Connections), please delete all the LDAP Connection referencing to the Application.");
        }

        /// <summary>
        /// Ownership transfer: Caller method is responsible to throw this exception.
        /// This exception throws when a tenant to be deleted does not exist in the database.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException DeleteFailedTenantNotFound()
        {
            // The delete not-found cases carry no identifier in their message, unlike the update
            // not-found cases 2211 and 2212.
            return new MicrosoftAzureActiveDirectoryException(2203, "Tenant you are attempting to delete not found in the database.");
        }

        /// <summary>
        /// Ownership transfer: Caller method is responsible to throw this exception.
        /// This exception throws when a application to be deleted does not exist in the database.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException DeleteFailedApplicationNotFound()
        {
            return new MicrosoftAzureActiveDirectoryException(2204, "Azure Application you are attempting to delete not found in the database.");
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        ///  This exception throws when there is a tenant name violation while the tenant is being added.
        /// </summary>
        /// <param name="name">The tenant being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddTenantUniquenessViolationName(string name)
        {
            // Adding a tenant has four separate uniqueness rules: Name (2205), AzureTenantId
            // (2206), AzureTenantName (2207) and metadata endpoint address (2218). Each has its
            // own code so the caller can report which field clashed.
            return new MicrosoftAzureActiveDirectoryException(2205, "Name '{0}' for the Tenant you are attempting to add is not a unique .", name);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        ///  This exception throws when there is a tenant AzureTenantId violation while the AzureTenantId is being added.
        /// </summary>
        /// <param name="azureTenantId">The tenant AzureTenantId being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddTenantUniquenessViolationId(string azureTenantId)
        {
            return new MicrosoftAzureActiveDirectoryException(2206, "Tenant you are attempting to add has not unique Azure Tenant Id '{0}'.", azureTenantId);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is a tenant AzureTenantName violation while the AzureTenantName is being added.
        /// </summary>
        /// <param name="azureTenantName">The tenant AzureTenantName being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddTenantUniquenessViolationAzureName(string azureTenantName)
        {
            return new MicrosoftAzureActiveDirectoryException(2207, "The Azure Name '{0}' for the Tenant you are attempting to add is not unique .", azureTenantName);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is a tenant uniqueness violation while tenant name is being updated.
        /// </summary>
        /// <param name="name">The tenant with new name that is being updated.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateTenantUniquenessViolationName(string name)
        {
            // Update counterparts of the add rules are Name (2208), AzureTenantName (2210) and
            // metadata endpoint address (2217). AzureTenantId has no update uniqueness code
            // because 2209 forbids changing it at all.
            return new MicrosoftAzureActiveDirectoryException(2208, "New Name '{0}' for the Tenant you are attempting to update is not a unique.", name);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when updating tenant violates AzureTenantId.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException UpdateTenantIdViolation()
        {
            // Takes no parameter. The message treats AzureTenantId as fixed once stored, so the
            // only way to change it is to delete the tenant and add a new one.
            return new MicrosoftAzureActiveDirectoryException(2209, "Azure Tenant Id is not updatable. Delete and recreate the Tenant instead.");
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is a tenant uniqueness violation while tenant azure name is being updated.
        /// </summary>
        /// <param name="azureTenantName">The tenant with new Azure name that is being updated.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateTenantUniquenessViolationAzureName(string azureTenantName)
        {
            return new MicrosoftAzureActiveDirectoryException(2210, "New Name '{0}' for the Azure Tenant you are attempting to update is not a unique.", azureTenantName);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is no such tenant in the database.
        /// </summary>
        /// <param name="azureTenantId">The tenant AzureTenantId being updated.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateFailedTenantNotFound(string azureTenantId)
        {
            // The AzureTenantId is placed at the end of the message, inside the quotes.
            return new MicrosoftAzureActiveDirectoryException(2211, "Tenant you are attempting to update not found in the database '{0}'.", azureTenantId);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is no such application in the database.
        /// </summary>
        /// <param name="clientId">The application client id being updated.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateFailedApplicationNotFound(string clientId)
        {
            return new MicrosoftAzureActiveDirectoryException(2212, "Azure Tenant Application with Client Id '{0}' you are attempting to update not found in the database.", clientId);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is a name violation while an application is being added.
        /// </summary>
        /// <param name="name">The application name being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddApplicationUniquenessViolationName(string name)
        {
            // Applications have two uniqueness rules on add, Name (2213) and ClientId (2214). On
            // update only Name is checked (2216), because 2215 forbids changing ClientId.
            return new MicrosoftAzureActiveDirectoryException(2213, "Name '{0}' for the Azure Application you are attempting to add is not unique.", name);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when there is a ClientId violation while an application is being added.
        /// </summary>
        /// <param name="clientId">The application clientId being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddApplicationUniquenessViolationClientId(string clientId)
        {
            return new MicrosoftAzureActiveDirectoryException(2214, "Client Id '{0}' for the Azure Application you are attempting to add is not unique.", clientId);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when updating application violates ClientId.
        /// </summary>
        public static MicrosoftAzureActiveDirectoryException UpdateApplicationClientIdViolation()
        {
            // Takes no parameter. ClientId is treated like AzureTenantId: it is fixed once stored.
            return new MicrosoftAzureActiveDirectoryException(2215, "Application Client Id is not updatable. Delete and recreate the Application instead.");
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when the application name is being updated and violates name uniqueness.
        /// </summary>
        /// <param name="name">The application name.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateApplicationUniquenessViolationName(string name)
        {
            return new MicrosoftAzureActiveDirectoryException(2216, "Name '{0}' for the Azure Application you are attempting to update is not unique.", name);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        /// This exception throws when the Azure tenant metadata endpoint address is being updated and violates metadata endpoint address uniqueness.
        /// </summary>
        /// <param name="metadataEndpointAddress">The metadata endpoint address.</param>
        public static MicrosoftAzureActiveDirectoryException UpdateTenantUniquenessViolationMetadataEndpointAddress(string metadataEndpointAddress)
        {
            return new MicrosoftAzureActiveDirectoryException(2217, "The Metadata Endpoint Address '{0}' for the Azure Tenant you are attempting to update is not unique.", metadataEndpointAddress);
        }

        /// <summary>
        /// Ownership loss: Caller method'will throw this exception.
        ///  This exception throws when there is a metadata endpoint address violation while tenant is being added.
        /// </summary>
        /// <param name="metadataEndpointAddress">The metadata endpoint address being added.</param>
        public static MicrosoftAzureActiveDirectoryException AddTenantUniquenessViolationMetadataEndpointAddress(string metadataEndpointAddress)
        {
            return new MicrosoftAzureActiveDirectoryException(2218, "The Metadata Endpoint Address '{0}' for the Tenant you are attempting to add is not unique .", metadataEndpointAddress);
        }
    }
}
