namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class EnterpriseChange : Change<Enterprise>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="EnterpriseChange"/> class.
        /// </summary>
        /// <param name="enterpriseOldValue">The old value of the Enterprise.</param>
        /// <param name="enterpriseNewValue">The new value of the Enterprise.</param>
        /// <param name="approvedProductsChanges">The collection of changes to the ApprovedProducts property.</param>
        /// <param name="collectionsChanges">The collection of changes to the Collections property.</param>
        /// <param name="secondaryDomainsChanges">The collection of changes to the SecondaryDomains property.</param>
        public EnterpriseChange(Enterprise enterpriseOldValue, Enterprise enterpriseNewValue, ApprovedProductChange[] approvedProductsChanges, ConfiguredProductCollectionChange[] collectionsChanges, Change<string>[] secondaryDomainsChanges) :
            base(enterpriseOldValue, enterpriseNewValue, ChangeType.Modified)
        {
            ApprovedProductsChanges = approvedProductsChanges;
            CollectionsChanges = collectionsChanges;
            SecondaryDomainsChanges = secondaryDomainsChanges;
        }

        private EnterpriseChange(Enterprise enterpriseOldValue, Enterprise enterpriseNewValue, ChangeType changeType) :
            base(enterpriseOldValue, enterpriseNewValue, changeType)
        {
            ApprovedProductsChanges = new ApprovedProductChange[0];
            
            CollectionsChanges = new ConfiguredProductCollectionChange[0];
            
            SecondaryDomainsChanges = new Change<string>[0];
            
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EnterpriseChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Added"/>
        /// </summary>
        /// <param name="enterprise">The Enterprise that was added.</param>
        /// <returns>A new instance of the <see cref="EnterpriseChange"/> class.</returns>
        public static EnterpriseChange CreateAsAdded(Enterprise enterprise)
        {
            return new EnterpriseChange(null, enterprise, ChangeType.Added);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EnterpriseChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Removed"/>
        /// </summary>
        /// <param name="enterprise">The Enterprise that was removed.</param>
        /// <returns>A new instance of the <see cref="EnterpriseChange"/> class.</returns>
        public static EnterpriseChange CreateAsRemoved(Enterprise enterprise)
        {
            return new EnterpriseChange(enterprise, null, ChangeType.Removed);
        }

        /// <summary>
        /// Gets the collection of changes to the ApprovedProducts property.
        /// </summary>
        /// <value>
        /// A collection of instances of the <see cref="Change{T}"/> class describing the changes to the ApprovedProducts property.
        /// </value>
        public ApprovedProductChange[] ApprovedProductsChanges { get; private set; }
        /// <summary>
        /// Gets the collection of changes to the Collections property.
        /// </summary>
        /// <value>
        /// A collection of instances of the <see cref="Change{T}"/> class describing the changes to the Collections property.
        /// </value>
        public ConfiguredProductCollectionChange[] CollectionsChanges { get; private set; }
        /// <summary>
        /// Gets the collection of changes to the SecondaryDomains property.
        /// </summary>
        /// <value>
        /// A collection of instances of the <see cref="Change{T}"/> class describing the changes to the SecondaryDomains property.
        /// </value>
        public Change<string>[] SecondaryDomainsChanges { get; private set; }
    }
}
