namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class StringProductRestrictionValueChangeTracker : ProductRestrictionValueChangeTracker
    {
        private StringProductRestrictionValue _oldValue;
        
        private readonly Func<StringProductRestrictionValue> _getter;
        
        public StringProductRestrictionValueChangeTracker(StringProductRestrictionValue stringProductRestrictionValue) :
                base(stringProductRestrictionValue)
        {
            if ((stringProductRestrictionValue == null))
            {
                throw new System.ArgumentNullException("stringProductRestrictionValue");
            }
            _oldValue = stringProductRestrictionValue;
            this.ValueTracker = new PrimitivePropertyTracker<string>(() => { return (_oldValue == null) ? null : _oldValue.Value; });
        }
        
        public StringProductRestrictionValueChangeTracker(Func<StringProductRestrictionValue> getter) :
                base(getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter.Invoke();
            this.ValueTracker = new PrimitivePropertyTracker<string>(() => { return (_oldValue == null) ? null : _oldValue.Value; });
        }
        
        public PrimitivePropertyTracker<string> ValueTracker
        {
            get;
            private set;
        }
        
        public override ProductRestrictionValueChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return Change<ProductRestrictionValue>.Empty as StringProductRestrictionValueChange;
            }
            return new StringProductRestrictionValueChange(_oldValue, ((_getter == null) ? _oldValue : _getter.Invoke()), this.ValueTracker.GetChange(), this.ProductRestrictionTracker.GetChange());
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
