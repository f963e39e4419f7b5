namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class IntegerProductRestrictionChange : ProductRestrictionChange
	{
		public IntegerProductRestrictionChange(IntegerProductRestriction integerProductRestrictionOldValue, IntegerProductRestriction integerProductRestrictionNewValue, Change<int> defaultValueChange, Change<string> titleChange, Change<string> descriptionChange) : base(integerProductRestrictionOldValue, integerProductRestrictionNewValue, titleChange, descriptionChange)
        {
            DefaultValueChange = defaultValueChange;
        }
        public Change<int> DefaultValueChange { get; private set; }

	}
}
