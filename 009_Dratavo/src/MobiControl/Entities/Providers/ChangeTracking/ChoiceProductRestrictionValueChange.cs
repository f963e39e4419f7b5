using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ChoiceProductRestrictionValueChange : ProductRestrictionValueChange
    {
       #region Constructors

        public ChoiceProductRestrictionValueChange(
            ChoiceProductRestrictionValue choiceProductRestrictionValueOldValue,
            ChoiceProductRestrictionValue choiceProductRestrictionValueNewValue,
            Change<String> valueChange,
            
            ProductRestrictionChange productRestrictionChange)
            : base(choiceProductRestrictionValueOldValue, choiceProductRestrictionValueNewValue,
            productRestrictionChange)
        {
            
            ValueChange = valueChange;
        }
		
		#endregion Constructors
        
        #region Properties

        public Change<String> ValueChange { get; private set; }
        #endregion Properties
    }
}
