namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class StringProductRestrictionValueChange : ProductRestrictionValueChange
    {
        public StringProductRestrictionValueChange(StringProductRestrictionValue stringProductRestrictionValueOldValue, StringProductRestrictionValue stringProductRestrictionValueNewValue, Change<string> valueChange, ProductRestrictionChange productRestrictionChange) : 
                base(stringProductRestrictionValueOldValue, stringProductRestrictionValueNewValue, productRestrictionChange)
        {
            this.ValueChange = valueChange;
        }
        
        public Change<string> ValueChange
        {
            get;
            private set;
        }
    }
}
