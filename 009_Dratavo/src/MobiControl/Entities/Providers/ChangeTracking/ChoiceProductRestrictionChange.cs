namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class ChoiceProductRestrictionChange : ProductRestrictionChange
	{
		public ChoiceProductRestrictionChange(ChoiceProductRestriction choiceProductRestrictionOldValue, ChoiceProductRestriction choiceProductRestrictionNewValue, Change<string> defaultValueChange, Change<string>[] entriesChanges, Change<string>[] entryValuesChanges, Change<string> titleChange, Change<string> descriptionChange) : base(choiceProductRestrictionOldValue, choiceProductRestrictionNewValue, titleChange, descriptionChange)
        {
            DefaultValueChange = defaultValueChange;
            EntriesChanges = entriesChanges;
            EntryValuesChanges = entryValuesChanges;
        }
        public Change<string> DefaultValueChange { get; private set; }
        public Change<string>[] EntriesChanges { get; private set; }
        public Change<string>[] EntryValuesChanges { get; private set; }

	}
}
