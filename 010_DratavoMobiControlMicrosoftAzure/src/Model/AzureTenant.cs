namespace Dratavo.MobiControl.Microsoft.Azure.Model
{
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Azure Tenant.
    /// </summary>
    public class AzureTenant : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureTenant"/> class with.
        /// </summary>
        /// <param name="name">A tenant's name.</param>
        /// <param name="azureTenantId">A tenant's AzureTenantId Guid in string format.</param>
        /// <param name="azureTenantName">A tenant's azureTenantName.</param>
        /// <param name="metadataEndpointAddress">MetadataEndpointAddress.</param>
        public AzureTenant(string name, string azureTenantId, string azureTenantName, string metadataEndpointAddress)
            : this(0, name, azureTenantId, azureTenantName, metadataEndpointAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AzureTenant"/> class with.
        /// </summary>
        /// <param name="id">Tenant identifier.</param>
        /// <param name="name">A tenant's name.</param>
        /// <param name="azureTenantId">A tenant's AzureTenantId Guid in string format.</param>
        /// <param name="azureTenantName">A tenant's azureTenantName.</param>
        /// <param name="metadataEndpointAddress">MetadataEndpointAddress.</param>
        internal AzureTenant(int id, string name, string azureTenantId, string azureTenantName, string metadataEndpointAddress)
        {
            // Id 0 from the public constructor means no id has been assigned yet.
            Id = id;
            Name = name;
            AzureTenantId = azureTenantId;
            AzureTenantName = azureTenantName;
            MetadataEndpointAddress = metadataEndpointAddress;
            // A tenant always starts with no federation metadata linked. Only UpdateMetadata sets
            // this value, and neither constructor nor Update touches it afterwards.
            FederatedMetadataId = null;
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
        /// AzureTenantId.
        /// </summary>
        public string AzureTenantId { get; private set; }

        /// <summary>
        /// AzureTenantName.
        /// </summary>
        public string AzureTenantName { get; private set; }

        /// <summary>
        /// MetadataEndpointAddress.
        /// </summary>
        public string MetadataEndpointAddress { get; private set; }

        /// <summary>
        /// The Federated Metadata identifier.
        /// </summary>
        public int? FederatedMetadataId { get; private set; }

        /// <summary>
        /// Updates this instances.
        /// </summary>
        /// <param name="azureTenant">The new instance.</param>
        public void Update(AzureTenant azureTenant)
        {
            if (azureTenant == null)
            {
                throw new System.ArgumentNullException(nameof(azureTenant));
            }

            // All four descriptive fields, AzureTenantId included, are taken from the argument as
            // they are, nulls too. Id and FederatedMetadataId keep their current values.
            AzureTenantId = azureTenant.AzureTenantId;
            Name = azureTenant.Name;
            AzureTenantName = azureTenant.AzureTenantName;
            MetadataEndpointAddress = azureTenant.MetadataEndpointAddress;
        }

        /// <summary>
        /// Change the federated metadata ID.
        /// </summary>
        /// <param name="federatedMetadataId">The new federated metadata id.</param>
        public void UpdateMetadata(int? federatedMetadataId)
        {
            // Passing null clears the link to federation metadata. Any other value is stored as
            // given.
            FederatedMetadataId = federatedMetadataId;
        }

        /// <summary>
        /// Explicit implementation, reachable only through IIdentityAssignable. It accepts only
        /// positive ids and only while Id is still zero or below, so a tenant gets its id once.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new System.ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Tenant '{0}' already has one.", Name);
            }

            Id = id;
        }
    }
}
