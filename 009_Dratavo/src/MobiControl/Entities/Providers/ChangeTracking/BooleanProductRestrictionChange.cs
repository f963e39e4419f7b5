namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class BooleanProductRestrictionChange : ProductRestrictionChange
	{
		public BooleanProductRestrictionChange(BooleanProductRestriction booleanProductRestrictionOldValue, BooleanProductRestriction booleanProductRestrictionNewValue, Change<bool> defaultValueChange, Change<string> titleChange, Change<string> descriptionChange) : base(booleanProductRestrictionOldValue, booleanProductRestrictionNewValue, titleChange, descriptionChange)
        {
            DefaultValueChange = defaultValueChange;
        }
        public Change<bool> DefaultValueChange { get; private set; }

	}
}
