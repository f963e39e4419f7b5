namespace Dratavo.TelnoNex.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.TelnoNex.AndroidWork.Model;
    using Dratavo.TelnoNex.AndroidWork.Model.DataTransferObjects;
    using Dratavo.TelnoNex.AndroidWork.Model.ProductRestrictions;
    using Dratavo.TelnoNex.DeviceConfiguration.Model;
    
    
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
