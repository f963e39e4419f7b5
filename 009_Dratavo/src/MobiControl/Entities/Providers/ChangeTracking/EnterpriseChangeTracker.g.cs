namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class EnterpriseChangeTracker
    {
        private readonly Func<Enterprise> _getter;

        private Enterprise _oldValue;

        /// <summary>
        /// Creates a new instance of the <see cref="EnterpriseChangeTracker"/> class.
        /// </summary>
        /// <param name="enterprise">The Enterprise to track.</param>
        public EnterpriseChangeTracker(Enterprise enterprise)
        {
            if (enterprise == null)
            {
                throw new ArgumentNullException("enterprise");
            }

            _oldValue = enterprise;

            ApprovedProductsTracker = new ApprovedProductsChangeTracker( () =>    _oldValue.ApprovedProducts);
                        
            CollectionsTracker = new ConfiguredProductCollectionsChangeTracker( () =>    _oldValue.Collections);
                        
            SecondaryDomainsTracker = new PrimitiveCollectionPropertyTracker<string>(()=>    _oldValue.SecondaryDomains);
                        
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EnterpriseChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">The function that is used to fetch the Enterprise to track.</param>
        public EnterpriseChangeTracker(Func<Enterprise> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            ApprovedProductsTracker = new ApprovedProductsChangeTracker( () =>    _oldValue.ApprovedProducts);
                        
            CollectionsTracker = new ConfiguredProductCollectionsChangeTracker( () =>    _oldValue.Collections);
                        
            SecondaryDomainsTracker = new PrimitiveCollectionPropertyTracker<string>(()=>    _oldValue.SecondaryDomains);
                        
        }

        /// <summary>
        /// Gets the ApprovedProductsTracker instance used to track the ApprovedProducts property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="ApprovedProductsChangeTracker"/> class used to track changes to the ApprovedProducts property.
        /// </value>
        public ApprovedProductsChangeTracker ApprovedProductsTracker { get; private set; }

        /// <summary>
        /// Gets the CollectionsTracker instance used to track the Collections property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="ConfiguredProductCollectionsChangeTracker"/> class used to track changes to the Collections property.
        /// </value>
        public ConfiguredProductCollectionsChangeTracker CollectionsTracker { get; private set; }

        /// <summary>
        /// Gets the SecondaryDomainsTracker instance used to track the SecondaryDomains property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="PrimitiveCollectionPropertyTracker{T}"/> class used to track changes to the SecondaryDomains property.
        /// </value>
        public PrimitiveCollectionPropertyTracker<string> SecondaryDomainsTracker { get; private set; }

        /// <summary>
        /// Gets the change in the state of the Enterprise being tracked.
        /// </summary>
        /// <returns>An instance of the <see cref="EnterpriseChange"/> class.</returns>
        public EnterpriseChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Enterprise>.Empty as EnterpriseChange;
            }

            return new EnterpriseChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(),
                ApprovedProductsTracker.GetChanges(),
                CollectionsTracker.GetChanges(),
                SecondaryDomainsTracker.GetChanges()
            );
        }

        /// <summary>
        /// Gets a value indicating whether the Enterprise being tracked has changes.
        /// </summary>
        /// <value>
        /// <c>true</c> if the Enterprise has changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasChanges
        {
            get
            {
                return ((_getter != null && !ReferenceEquals(_oldValue, _getter())) ||
                    ApprovedProductsTracker.HasChanges ||
                    CollectionsTracker.HasChanges ||
                    SecondaryDomainsTracker.HasChanges
                   
                    );
            }
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ApprovedProductsTracker.Refresh();
            CollectionsTracker.Refresh();
            SecondaryDomainsTracker.Refresh();
        }
    }
}
