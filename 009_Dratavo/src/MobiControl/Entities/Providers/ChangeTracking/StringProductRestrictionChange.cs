namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class StringProductRestrictionChange : ProductRestrictionChange
	{
		public StringProductRestrictionChange(StringProductRestriction stringProductRestrictionOldValue, StringProductRestriction stringProductRestrictionNewValue, Change<string> defaultValueChange, Change<string> titleChange, Change<string> descriptionChange) : base(stringProductRestrictionOldValue, stringProductRestrictionNewValue, titleChange, descriptionChange)
        {
            DefaultValueChange = defaultValueChange;
        }
        public Change<string> DefaultValueChange { get; private set; }

	}
}
