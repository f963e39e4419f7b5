namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class BooleanProductRestrictionValueChange : ProductRestrictionValueChange
    {
        public BooleanProductRestrictionValueChange(BooleanProductRestrictionValue booleanProductRestrictionValueOldValue, BooleanProductRestrictionValue booleanProductRestrictionValueNewValue, Change<bool> valueChange, ProductRestrictionChange productRestrictionChange) : 
                base(booleanProductRestrictionValueOldValue, booleanProductRestrictionValueNewValue, productRestrictionChange)
        {
            this.ValueChange = valueChange;
        }
        
        public Change<bool> ValueChange
        {
            get;
            private set;
        }
    }
}
