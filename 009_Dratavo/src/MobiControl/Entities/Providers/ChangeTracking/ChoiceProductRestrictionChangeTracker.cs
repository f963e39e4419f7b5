namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class ChoiceProductRestrictionChangeTracker : ProductRestrictionChangeTracker
	{
		public ChoiceProductRestrictionChangeTracker(ChoiceProductRestriction choiceProductRestriction) : base(choiceProductRestriction)
		{
			if (choiceProductRestriction == null)
			{
				throw new ArgumentNullException("choiceProductRestriction");
			}

			_oldValue = choiceProductRestriction;

			DefaultValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DefaultValue);
			EntriesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.Entries);
			EntryValuesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.EntryValues);
		}

		public ChoiceProductRestrictionChangeTracker(Func<ChoiceProductRestriction> getter) : base(getter)
		{

			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			DefaultValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DefaultValue);
			EntriesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue == null ? null : _oldValue.Entries);
			EntryValuesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue == null ? null : _oldValue.EntryValues);
		}

		private ChoiceProductRestriction _oldValue;

		public PrimitivePropertyTracker<string> DefaultValueTracker { get; private set; }
		public PrimitiveCollectionPropertyTracker<string> EntriesTracker { get; private set; }
		public PrimitiveCollectionPropertyTracker<string> EntryValuesTracker { get; private set; }
        
		private readonly Func<ChoiceProductRestriction> _getter;

		public override ProductRestrictionChange GetChange()
		{
			if (!HasChanges)
			{
				return Change<ProductRestriction>.Empty as ChoiceProductRestrictionChange;
			}

			return new ChoiceProductRestrictionChange(_oldValue, _getter == null ? _oldValue : _getter(), DefaultValueTracker.GetChange(), EntriesTracker.GetChanges(), EntryValuesTracker.GetChanges(), TitleTracker.GetChange(), DescriptionTracker.GetChange());
		}
		public override bool HasChanges
		{
			get
			{
				return _getter != null && !object.ReferenceEquals(_oldValue, _getter()) || DefaultValueTracker.HasChanges || EntriesTracker.HasChanges || EntryValuesTracker.HasChanges || TitleTracker.HasChanges || DescriptionTracker.HasChanges;
			}
		}
		public override void Refresh()
		{
			if (_getter != null)
			{
				_oldValue = _getter();
			}

			base.Refresh();
			DefaultValueTracker.Refresh();
			EntriesTracker.Refresh();
			EntryValuesTracker.Refresh();
		}

	}
}
