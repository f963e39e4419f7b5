using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.Azure.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks changes made to the underlying AzureTenant object.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AzureTenantChangeTracker
    {
        #region Fields

        private AzureTenant _oldValue;
        private readonly Func<AzureTenant> _getter;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the AzureTenantChangeTracker class.
        /// Creates a change tracker for inserted and deleted objects.
        /// </summary>
        /// <param name="azureTenant">The AzureTenant object to track.</param>
        public AzureTenantChangeTracker(AzureTenant azureTenant)
        {
            if (azureTenant == null)
                throw new ArgumentNullException("azureTenant");

            _oldValue = azureTenant;

            this.NameTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.Name);
        
            this.AzureTenantIdTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.AzureTenantId);
        
            this.AzureTenantNameTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.AzureTenantName);
        
            this.MetadataEndpointAddressTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.MetadataEndpointAddress);
        
            this.FederatedMetadataIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>
            (()=> _oldValue == null? null : _oldValue.FederatedMetadataId);
        
        }

        /// <summary>
        /// Initializes a new instance of the AzureTenantChangeTracker class.
        /// Creates a bidirectional change tracker between an old value and the object returned by getter.
        /// </summary>
        /// <param name="getter">A function returning the current instance of AzureTenant to compare against.</param>
        public AzureTenantChangeTracker(Func<AzureTenant> getter)
        {
            if (getter == null)
                throw new ArgumentNullException("getter");

            _getter = getter;
        
            _oldValue = getter();
        
            this.NameTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.Name);
        
            this.AzureTenantIdTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.AzureTenantId);
        
            this.AzureTenantNameTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.AzureTenantName);
        
            this.MetadataEndpointAddressTracker = new PrimitivePropertyTracker<String>
            (()=> _oldValue == null? null : _oldValue.MetadataEndpointAddress);
        
            this.FederatedMetadataIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>
            (()=> _oldValue == null? null : _oldValue.FederatedMetadataId);
        
        }

        #endregion

        #region Public Properties
        
        public PrimitivePropertyTracker<String> NameTracker { get; private set ; }
        
        public PrimitivePropertyTracker<String> AzureTenantIdTracker { get; private set ; }
        
        public PrimitivePropertyTracker<String> AzureTenantNameTracker { get; private set ; }
        
        public PrimitivePropertyTracker<String> MetadataEndpointAddressTracker { get; private set ; }
        
        public PrimitivePropertyTracker<Nullable<Int32>> FederatedMetadataIdTracker { get; private set ; }
        

        #endregion

        #region Public Methods
        
        /// <summary>
        /// Gets the change between an old value the AzureTenant object and its current state.
        /// </summary>
        /// <returns>An AzureTenantChange or an empty change instance if no change.</returns>
        public AzureTenantChange GetChange()
        {
            if (!HasChanges)
                return Change<AzureTenant>.Empty as AzureTenantChange;
        
            return new AzureTenantChange(_oldValue,
          _getter == null ? _oldValue : _getter(),
          NameTracker.GetChange(),
          AzureTenantIdTracker.GetChange(),
          AzureTenantNameTracker.GetChange(),
          MetadataEndpointAddressTracker.GetChange(),
          FederatedMetadataIdTracker.GetChange()
        );
        
        }
        
        /// <summary>
        /// Gets a value indicating whether any property in the AzureTenant has been changed or not.
        /// </summary>
        public Boolean HasChanges
        
        {
            get
            {
                if (_getter != null && !ReferenceEquals(_oldValue,_getter()))
                    return true;
        
                return NameTracker.HasChanges||
           AzureTenantIdTracker.HasChanges||
           AzureTenantNameTracker.HasChanges||
           MetadataEndpointAddressTracker.HasChanges||
           FederatedMetadataIdTracker.HasChanges
        ;
            }
        }
        
        /// <summary>
        ///     Marks the property as not changed.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
                _oldValue = _getter();
            NameTracker.Refresh();
            AzureTenantIdTracker.Refresh();
            AzureTenantNameTracker.Refresh();
            MetadataEndpointAddressTracker.Refresh();
            FederatedMetadataIdTracker.Refresh();
        }
        #endregion
    }
}
