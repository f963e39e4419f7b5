using System;
using Dratavo.MobiControl.Microsoft.Azure.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;

    
    /// <summary>
    /// Represents a change in the AzureTenant domain object.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AzureTenantChange : Change<AzureTenant>
    {
        
        public AzureTenantChange(AzureTenant azureTenantOldValue,
           AzureTenant azureTenantNewValue,
           Change<string> nameChange,
           Change<string> azureTenantIdChange,
           Change<string> azureTenantNameChange,
           Change<string> metadataEndpointAddressChange,
           Change<System.Nullable<int>> federatedMetadataIdChange)
        : base(azureTenantOldValue, azureTenantNewValue, ChangeType.Changed)
        {
            this.NameChange = nameChange;
            this.AzureTenantIdChange = azureTenantIdChange;
            this.AzureTenantNameChange = azureTenantNameChange;
            this.MetadataEndpointAddressChange = metadataEndpointAddressChange;
            this.FederatedMetadataIdChange = federatedMetadataIdChange;
        }
        
        private AzureTenantChange(AzureTenant azureTenantOldValue, AzureTenant azureTenantNewValue, ChangeType changeType)
            : base(azureTenantOldValue, azureTenantNewValue, changeType)
        {
          this.NameChange = Change<string>.Empty;
          this.AzureTenantIdChange = Change<string>.Empty;
          this.AzureTenantNameChange = Change<string>.Empty;
          this.MetadataEndpointAddressChange = Change<string>.Empty;
          this.FederatedMetadataIdChange = Change<System.Nullable<int>>.Empty;
        }
        
        /// <summary>
        /// Returns a new instance of AzureTenantChange representing an addition.
        /// </summary>
        /// <param name="azureTenant">The added AzureTenant instance.</param>
        public static AzureTenantChange CreateAsAdded(AzureTenant azureTenant)
        {
            return new AzureTenantChange(null, azureTenant, ChangeType.Added);
        }
        
        /// <summary>
        /// Returns a new instance of AzureTenantChange representing a removal.
        /// </summary>
        /// <param name="azureTenant">The removed AzureTenant instance.</param>
        public static AzureTenantChange CreateAsRemoved(AzureTenant azureTenant)
        {
            return new AzureTenantChange(azureTenant, null, ChangeType.Removed);
        }
        
        
        /// <summary>
        /// Gets the change in the AzureTenant's property Name.
        /// </summary>
        public Change<string> NameChange { get; private set; }

        /// <summary>
        /// Gets the change in the AzureTenant's property AzureTenantId.
        /// </summary>
        public Change<string> AzureTenantIdChange { get; private set; }

        /// <summary>
        /// Gets the change in the AzureTenant's property AzureTenantName.
        /// </summary>
        public Change<string> AzureTenantNameChange { get; private set; }

        /// <summary>
        /// Gets the change in the AzureTenant's property MetadataEndpointAddress.
        /// </summary>
        public Change<string> MetadataEndpointAddressChange { get; private set; }

        /// <summary>
        /// Gets the change in the AzureTenant's property FederatedMetadataId.
        /// </summary>
        public Change<System.Nullable<int>> FederatedMetadataIdChange { get; private set; }
    }
}
