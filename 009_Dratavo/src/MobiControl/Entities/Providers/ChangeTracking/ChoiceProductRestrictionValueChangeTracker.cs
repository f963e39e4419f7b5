using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public  class ChoiceProductRestrictionValueChangeTracker : ProductRestrictionValueChangeTracker
    {
        #region Instance Variables

        private ChoiceProductRestrictionValue _oldValue;
        private readonly Func<ChoiceProductRestrictionValue> _getter;

        #endregion Instance Variables

        #region Constructors

        public ChoiceProductRestrictionValueChangeTracker(ChoiceProductRestrictionValue choiceProductRestrictionValue) : base(choiceProductRestrictionValue) 
        {
			if (choiceProductRestrictionValue == null)
            {
                throw new ArgumentNullException("choiceProductRestrictionValue");
            }

			_oldValue = choiceProductRestrictionValue;
			
			
            ValueTracker = new PrimitivePropertyTracker<String>(()=>_oldValue == null ? null :_oldValue.Value);
        }
		
		
        public ChoiceProductRestrictionValueChangeTracker(Func<ChoiceProductRestrictionValue> getter)
            : base(getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
			_oldValue = getter();
			
			
           ValueTracker = new PrimitivePropertyTracker<String>(()=>_oldValue == null ? null :_oldValue.Value);
        }
		
        #endregion Constructors

        #region Properties

        public PrimitivePropertyTracker<String> ValueTracker { get; private set; }

        #endregion Properties

        #region Override Methods

        public override ProductRestrictionValueChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<ProductRestrictionValue>.Empty as ChoiceProductRestrictionValueChange;
            }
			
            return new ChoiceProductRestrictionValueChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
				ValueTracker.GetChange(),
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
