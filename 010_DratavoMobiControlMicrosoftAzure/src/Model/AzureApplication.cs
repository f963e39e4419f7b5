namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Represents an Azure Application.
    /// </summary>
    public class AzureApplication : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureApplication"/> class with the specified name, tenant id, clientId and client secret.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="clientSecret">The client secret.</param>
        public AzureApplication(string name, int tenantId, string clientId, string clientSecret)
            : this(0, name, tenantId, clientId, clientSecret)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AzureApplication"/> class
        /// with the specified id, name, tenant id, clientId and client secret.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="clientSecret">The client secret.</param>
        internal AzureApplication(int id, string name, int tenantId, string clientId, string clientSecret)
        {
            // The public constructor passes Id 0, which marks an application not yet given an id.
            // AssignId replaces it later, exactly once.
            Id = id;
            Name = name;
            ClientId = clientId;
            ClientSecret = clientSecret;
            TenantId = tenantId;
        }

        /// <summary>
        /// Id.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Tenant Id.
        /// </summary>
        public int TenantId { get; private set; }

        /// <summary>
        /// Client Id.
        /// </summary>
        public string ClientId { get; private set; }

        /// <summary>
        /// Client Secret.
        /// </summary>
        public string ClientSecret { get; private set; }

        /// <summary>
        /// Updates this instances with the the values from the provided instance.
        /// </summary>
        /// <param name="azureApplication">The new instance.</param>
        public void Update(AzureApplication azureApplication)
        {
            if (azureApplication == null)
            {
                throw new System.ArgumentNullException("azureApplication");
            }

            // TenantId and ClientId are fixed for an application. A mismatch throws instead of
            // moving the application to another tenant or client id, and nothing on this instance
            // is changed before these checks pass.
            if (TenantId != azureApplication.TenantId)
            {
                throw new System.ArgumentException("Tenant must be identical");
            }

            if (ClientId != azureApplication.ClientId)
            {
                throw new System.ArgumentException("client Id must be identical");
            }

            // Name is always replaced, even by null.
            Name = azureApplication.Name;

            // Only change the client secret if a new one is given.
            if (azureApplication.ClientSecret != null)
            {
                // An empty string is not null, so it does replace the stored secret.
                ClientSecret = azureApplication.ClientSecret;
            }
        }

        /// <summary>
        /// Explicit implementation, reachable only through IIdentityAssignable. It rejects ids of
        /// zero or below and refuses a second assignment once Id is above zero.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new System.ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Name '{0}' already has one.", Name);
            }

            Id = id;
        }
    }
}
