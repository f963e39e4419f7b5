namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;

	[System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
	public class BooleanProductRestrictionChangeTracker : ProductRestrictionChangeTracker
	{
		public BooleanProductRestrictionChangeTracker(BooleanProductRestriction booleanProductRestriction) : base(booleanProductRestriction)
		{
			if (booleanProductRestriction == null)
			{
				throw new ArgumentNullException("booleanProductRestriction");
			}

			_oldValue = booleanProductRestriction;

			DefaultValueTracker = new PrimitivePropertyTracker<bool>(() => _oldValue != null ? _oldValue.DefaultValue : false);
		}

		public BooleanProductRestrictionChangeTracker(Func<BooleanProductRestriction> getter) : base(getter)
		{

			if (getter == null)
			{
				throw new ArgumentNullException("getter");
			}

			_getter = getter;
			_oldValue = getter();

			DefaultValueTracker = new PrimitivePropertyTracker<bool>(() => _oldValue != null ? _oldValue.DefaultValue : false);
		}

		private BooleanProductRestriction _oldValue;

		public PrimitivePropertyTracker<bool> DefaultValueTracker { get; private set; }

		private readonly Func<BooleanProductRestriction> _getter;

		public override ProductRestrictionChange GetChange()
		{
			if (!HasChanges)
			{
				return Change<ProductRestriction>.Empty as BooleanProductRestrictionChange;
			}

			return new BooleanProductRestrictionChange(_oldValue, _getter == null ? _oldValue : _getter(), DefaultValueTracker.GetChange(), TitleTracker.GetChange(), DescriptionTracker.GetChange());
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
