namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class IntegerProductRestrictionValueChange : ProductRestrictionValueChange
    {
        public IntegerProductRestrictionValueChange(IntegerProductRestrictionValue integerProductRestrictionValueOldValue, IntegerProductRestrictionValue integerProductRestrictionValueNewValue, Change<int> valueChange, ProductRestrictionChange productRestrictionChange) : 
                base(integerProductRestrictionValueOldValue, integerProductRestrictionValueNewValue, productRestrictionChange)
        {
            this.ValueChange = valueChange;
        }
        
        public Change<int> ValueChange
        {
            get;
            private set;
        }
    }
}
