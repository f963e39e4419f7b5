namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class IntegerProductRestrictionValueChangeTracker : ProductRestrictionValueChangeTracker
    {
        private IntegerProductRestrictionValue _oldValue;
        
        private readonly Func<IntegerProductRestrictionValue> _getter;
        
        public IntegerProductRestrictionValueChangeTracker(IntegerProductRestrictionValue integerProductRestrictionValue) :
                base(integerProductRestrictionValue)
        {
            if ((integerProductRestrictionValue == null))
            {
                throw new System.ArgumentNullException("integerProductRestrictionValue");
            }
            _oldValue = integerProductRestrictionValue;
            this.ValueTracker = new PrimitivePropertyTracker<int>(() => { return (this._oldValue == null) ? 0 : this._oldValue.Value; });
        }
        
        public IntegerProductRestrictionValueChangeTracker(Func<IntegerProductRestrictionValue> getter) :
                base(getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter.Invoke();
            this.ValueTracker = new PrimitivePropertyTracker<int>(() => { return (this._oldValue == null) ? 0 : this._oldValue.Value; });
        }
        
        public PrimitivePropertyTracker<int> ValueTracker
        {
            get;
            private set;
        }
        
        public override ProductRestrictionValueChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return Change<ProductRestrictionValue>.Empty as IntegerProductRestrictionValueChange;
            }
            return new IntegerProductRestrictionValueChange(_oldValue, ((_getter == null) ? _oldValue : _getter.Invoke()), this.ValueTracker.GetChange(), this.ProductRestrictionTracker.GetChange());
        }
        
        public override bool HasChanges
        {
            get
            {
                if (((_getter != null) 
                            && !object.ReferenceEquals(_oldValue, _getter.Invoke())))
                {
                    return true;
                }
                return this.ValueTracker.HasChanges;
            }
        }
        
        public override void Refresh()
        {
            if ((_getter != null))
            {
                _oldValue = _getter.Invoke();
            }
            this.ValueTracker.Refresh();
        }
    }
}
