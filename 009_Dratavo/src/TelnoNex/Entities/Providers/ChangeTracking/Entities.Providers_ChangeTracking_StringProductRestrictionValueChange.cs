namespace Dratavo.TelnoNex.Entities.Providers.ChangeTracking
{
    using System.CodeDom.Compiler;
    using Dratavo.TelnoNex.AndroidWork.Model;
    using Dratavo.TelnoNex.AndroidWork.Model.DataTransferObjects;
    using Dratavo.TelnoNex.AndroidWork.Model.ProductRestrictions;
    using Dratavo.TelnoNex.DeviceConfiguration.Model;
    
    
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
