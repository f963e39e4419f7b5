namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class BooleanProductRestrictionValueChangeTracker : ProductRestrictionValueChangeTracker
    {
        private BooleanProductRestrictionValue _oldValue;
        
        private readonly Func<BooleanProductRestrictionValue> _getter;
        
        public BooleanProductRestrictionValueChangeTracker(BooleanProductRestrictionValue booleanProductRestrictionValue) :
                base(booleanProductRestrictionValue)
        {
            if ((booleanProductRestrictionValue == null))
            {
                throw new System.ArgumentNullException("booleanProductRestrictionValue");
            }
            _oldValue = booleanProductRestrictionValue;
            this.ValueTracker = new PrimitivePropertyTracker<bool>(() => { return (this._oldValue == null) ? false : this._oldValue.Value; });
        }
        
        public BooleanProductRestrictionValueChangeTracker(Func<BooleanProductRestrictionValue> getter) :
                base(getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter.Invoke();
            this.ValueTracker = new PrimitivePropertyTracker<bool>(() => { return (this._oldValue == null) ? false : this._oldValue.Value; });
        }
        
        public PrimitivePropertyTracker<bool> ValueTracker
        {
            get;
            private set;
        }
        
        public override ProductRestrictionValueChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return Change<ProductRestrictionValue>.Empty as BooleanProductRestrictionValueChange;
            }
            return new BooleanProductRestrictionValueChange(_oldValue, ((_getter == null) ? _oldValue : _getter.Invoke()), this.ValueTracker.GetChange(), this.ProductRestrictionTracker.GetChange());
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
