using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
  // Generated code begins here
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public  class MultiselectProductRestrictionValueChangeTracker : ProductRestrictionValueChangeTracker
    {
        #region Instance Variables

        private MultiselectProductRestrictionValue _oldValue;
        private readonly Func<MultiselectProductRestrictionValue> _getter;

        #endregion Instance Variables

        #region Constructors

        public MultiselectProductRestrictionValueChangeTracker(MultiselectProductRestrictionValue multiselectProductRestrictionValue) : base(multiselectProductRestrictionValue) 
        {
			if (multiselectProductRestrictionValue == null)
            {
                throw new ArgumentNullException("multiselectProductRestrictionValue");
            }

			_oldValue = multiselectProductRestrictionValue;
			
			
            ValueTracker = new PrimitiveCollectionPropertyTracker<string>(()=>_oldValue.Value);
        }
		
		
        public MultiselectProductRestrictionValueChangeTracker(Func<MultiselectProductRestrictionValue> getter)
            : base(getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
			_oldValue = getter();
			
			
           ValueTracker = new PrimitiveCollectionPropertyTracker<string>(()=>_oldValue.Value);
        }
		
        #endregion Constructors

        #region Properties

        public PrimitiveCollectionPropertyTracker<string> ValueTracker { get; private set; }

        #endregion Properties

        #region Override Methods

        public override ProductRestrictionValueChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<ProductRestrictionValue>.Empty as MultiselectProductRestrictionValueChange;
            }
			
            return new MultiselectProductRestrictionValueChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
				ValueTracker.GetChanges(),
                ProductRestrictionTracker.GetChange());
        }

        public override bool HasChanges
        {
            get
            {
                if (_getter != null && !Object.ReferenceEquals(_oldValue, _getter()))
                {
                    return true;
                }
				
				if (
				ValueTracker.HasChanges)
                {
                    return true;
                }

                return false;
            }
        }

        public override void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }
            ValueTracker.Refresh();
        }

        #endregion Override Methods
    }
}
