namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class MultiselectProductRestrictionValueChange : ProductRestrictionValueChange
    {
        public MultiselectProductRestrictionValueChange(MultiselectProductRestrictionValue multiselectProductRestrictionValueOldValue, MultiselectProductRestrictionValue multiselectProductRestrictionValueNewValue, Change<string>[] valueChanges, ProductRestrictionChange productRestrictionChange) : 
                base(multiselectProductRestrictionValueOldValue, multiselectProductRestrictionValueNewValue, productRestrictionChange)
        {
            this.ValueChanges = valueChanges;
        }
        
        public Change<string>[] ValueChanges
        {
            get;
            private set;
        }
    }
}
