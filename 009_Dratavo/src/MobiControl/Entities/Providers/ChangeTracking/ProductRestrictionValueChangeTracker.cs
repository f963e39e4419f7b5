namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductRestrictionValueChangeTracker
    {
        private ProductRestrictionValue _oldValue;
        
        private readonly Func<ProductRestrictionValue> _getter;
        
        public ProductRestrictionValueChangeTracker(ProductRestrictionValue productRestrictionValue)
        {
            if ((productRestrictionValue == null))
            {
                throw new System.ArgumentNullException("productRestrictionValue");
            }
            _oldValue = productRestrictionValue;
            this.ProductRestrictionTracker = ProductRestrictionChangeTrackerFactory.GetTracker(this._oldValue.ProductRestriction);
        }
        
        public ProductRestrictionValueChangeTracker(Func<ProductRestrictionValue> getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter.Invoke();
            this.ProductRestrictionTracker = ProductRestrictionChangeTrackerFactory.GetTracker(this._oldValue.ProductRestriction);
        }
        
        public ProductRestrictionChangeTracker ProductRestrictionTracker
        {
            get;
            private set;
        }
        
        public virtual ProductRestrictionValueChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return Change<ProductRestrictionValue>.Empty as ProductRestrictionValueChange;
            }
            return new ProductRestrictionValueChange(_oldValue, ((_getter == null) ? _oldValue : _getter.Invoke()), this.ProductRestrictionTracker.GetChange());
        }
        
        public virtual bool HasChanges
        {
            get
            {
                if (((_getter != null) 
                            && !object.ReferenceEquals(_oldValue, _getter.Invoke())))
                {
                    return true;
                }
                return this.ProductRestrictionTracker.HasChanges;
            }
        }
        
        public virtual void Refresh()
        {
            if ((_getter != null))
            {
                _oldValue = _getter.Invoke();
            }
            this.ProductRestrictionTracker.Refresh();
        }
    }
}
