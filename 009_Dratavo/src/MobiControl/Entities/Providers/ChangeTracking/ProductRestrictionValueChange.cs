namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductRestrictionValueChange : Change<ProductRestrictionValue>
    {
        private ProductRestrictionValueChange(ProductRestrictionValue productRestrictionValueOldValue, ProductRestrictionValue productRestrictionValueNewValue, ChangeType changeType) : 
                base(productRestrictionValueOldValue, productRestrictionValueNewValue, changeType)
        {
            this.ProductRestrictionChange = Change<ProductRestriction>.Empty as ProductRestrictionChange;
        }
        
        public ProductRestrictionValueChange(ProductRestrictionValue productRestrictionValueOldValue, ProductRestrictionValue productRestrictionValueNewValue, ProductRestrictionChange productRestrictionChange) : 
                base(productRestrictionValueOldValue, productRestrictionValueNewValue, ChangeType.Modified)
        {
            this.ProductRestrictionChange = productRestrictionChange;
        }
        
        public static ProductRestrictionValueChange CreateAsAdded(ProductRestrictionValue productRestrictionValue)
        {
            return new ProductRestrictionValueChange(null, productRestrictionValue, ChangeType.Added);
        }
        
        public static ProductRestrictionValueChange CreateAsRemoved(ProductRestrictionValue productRestrictionValue)
        {
            return new ProductRestrictionValueChange(productRestrictionValue, null, ChangeType.Removed);
        }
        
        public ProductRestrictionChange ProductRestrictionChange
        {
            get;
            private set;
        }
    }
}
