namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class StringProductRestrictionChangeTracker : ProductRestrictionChangeTracker
	{
		public StringProductRestrictionChangeTracker(StringProductRestriction stringProductRestriction) : base(stringProductRestriction)
		{
			if (stringProductRestriction == null)
			{
				throw new ArgumentNullException("stringProductRestriction");
			}

			_oldValue = stringProductRestriction;

			DefaultValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DefaultValue);
		}

		public StringProductRestrictionChangeTracker(Func<StringProductRestriction> getter) : base(getter)
		{

			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			DefaultValueTracker = new PrimitivePropertyTracker<string>(() => _oldValue == null ? null : _oldValue.DefaultValue);
		}

		private StringProductRestriction _oldValue;

		public PrimitivePropertyTracker<string> DefaultValueTracker { get; private set; }

		private readonly Func<StringProductRestriction> _getter;

		public override ProductRestrictionChange GetChange()
		{
			if (!HasChanges)
			{
				return Change<ProductRestriction>.Empty as StringProductRestrictionChange;
			}

			return new StringProductRestrictionChange(_oldValue, _getter == null ? _oldValue : _getter(), DefaultValueTracker.GetChange(), TitleTracker.GetChange(), DescriptionTracker.GetChange());
		}
		public override bool HasChanges
		{
			get
			{
				return _getter != null && !object.ReferenceEquals(_oldValue, _getter()) || DefaultValueTracker.HasChanges || TitleTracker.HasChanges || DescriptionTracker.HasChanges;
			}
		}
		public override void Refresh()
		{
			if (_getter != null)
			{
				_oldValue = _getter();
			}

			DefaultValueTracker.Refresh();
			base.Refresh();
		}

	}
}
