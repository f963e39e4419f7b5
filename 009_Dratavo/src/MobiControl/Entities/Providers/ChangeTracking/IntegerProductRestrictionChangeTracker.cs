namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class IntegerProductRestrictionChangeTracker : ProductRestrictionChangeTracker
	{
		public IntegerProductRestrictionChangeTracker(IntegerProductRestriction integerProductRestriction) : base(integerProductRestriction)
		{
			if (integerProductRestriction == null)
			{
				throw new ArgumentNullException("integerProductRestriction");
			}

			_oldValue = integerProductRestriction;

			DefaultValueTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.DefaultValue : 0);
		}

		public IntegerProductRestrictionChangeTracker(Func<IntegerProductRestriction> getter) : base(getter)
		{

			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			DefaultValueTracker = new PrimitivePropertyTracker<int>(() => _oldValue != null ? _oldValue.DefaultValue : 0);
		}

		private IntegerProductRestriction _oldValue;

		public PrimitivePropertyTracker<int> DefaultValueTracker { get; private set; }

		private readonly Func<IntegerProductRestriction> _getter;

		public override ProductRestrictionChange GetChange()
		{
			if (!HasChanges)
			{
				return Change<ProductRestriction>.Empty as IntegerProductRestrictionChange;
			}

			return new IntegerProductRestrictionChange(_oldValue, _getter == null ? _oldValue : _getter(), DefaultValueTracker.GetChange(), TitleTracker.GetChange(), DescriptionTracker.GetChange());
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

			base.Refresh();
			DefaultValueTracker.Refresh();
		}

	}
}
