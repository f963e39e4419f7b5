namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class MultiselectProductRestrictionChange : ProductRestrictionChange
	{
		public MultiselectProductRestrictionChange(MultiselectProductRestriction multiselectProductRestrictionOldValue, MultiselectProductRestriction multiselectProductRestrictionNewValue, Change<string>[] defaultValueChanges, Change<string>[] entriesChanges, Change<string>[] entryValuesChanges, Change<string> titleChange, Change<string> descriptionChange) : base(multiselectProductRestrictionOldValue, multiselectProductRestrictionNewValue, titleChange, descriptionChange)
        {
            DefaultValueChanges = defaultValueChanges;
            EntriesChanges = entriesChanges;
            EntryValuesChanges = entryValuesChanges;
        }
        public Change<string>[] DefaultValueChanges { get; private set; }
        public Change<string>[] EntriesChanges { get; private set; }
        public Change<string>[] EntryValuesChanges { get; private set; }

	}
}
