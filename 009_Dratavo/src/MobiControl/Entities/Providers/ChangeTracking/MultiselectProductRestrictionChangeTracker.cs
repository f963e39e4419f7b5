namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class MultiselectProductRestrictionChangeTracker : ProductRestrictionChangeTracker
    {
        private MultiselectProductRestriction _oldValue;
        
        private readonly Func<MultiselectProductRestriction> _getter;
        
        public MultiselectProductRestrictionChangeTracker(MultiselectProductRestriction multiselectProductRestriction) :
                base(multiselectProductRestriction)
        {
            if ((multiselectProductRestriction == null))
            {
                throw new System.ArgumentNullException("multiselectProductRestriction");
            }
            _oldValue = multiselectProductRestriction;
            this.DefaultValueTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.DefaultValue);
            this.EntriesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.Entries);
            this.EntryValuesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.EntryValues);
        }
        
        public MultiselectProductRestrictionChangeTracker(Func<MultiselectProductRestriction> getter) :
                base(getter)
        {
            if (getter == null)
            {
                throw new System.ArgumentNullException("getter");
            }
            _getter = getter;
            _oldValue = getter.Invoke();
            this.DefaultValueTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.DefaultValue);
            this.EntriesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.Entries);
            this.EntryValuesTracker = new PrimitiveCollectionPropertyTracker<string>(() => _oldValue.EntryValues);
        }
        
        public PrimitiveCollectionPropertyTracker<string> DefaultValueTracker
        {
            get;
            private set;
        }
        
        public PrimitiveCollectionPropertyTracker<string> EntriesTracker
        {
            get;
            private set;
        }
        
        public PrimitiveCollectionPropertyTracker<string> EntryValuesTracker
        {
            get;
            private set;
        }
        
        public override ProductRestrictionChange GetChange()
        {
            if ((this.HasChanges == false))
            {
                return Change<ProductRestriction>.Empty as MultiselectProductRestrictionChange;
            }
            return new MultiselectProductRestrictionChange(_oldValue, ((_getter == null) ? _oldValue : _getter.Invoke()), this.DefaultValueTracker.GetChanges(), this.EntriesTracker.GetChanges(), this.EntryValuesTracker.GetChanges(), this.TitleTracker.GetChange(), this.DescriptionTracker.GetChange());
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
                if (((this.DefaultValueTracker.HasChanges == true) 
                            || (this.EntriesTracker.HasChanges == true)))
                {
                    return true;
                }
                return (this.EntryValuesTracker.HasChanges || this.TitleTracker.HasChanges || this.DescriptionTracker.HasChanges);
            }
        }
        
        public override void Refresh()
        {
            if ((_getter != null))
            {
                _oldValue = _getter.Invoke();
            }
            base.Refresh();
            DefaultValueTracker.Refresh();
            EntriesTracker.Refresh();
            EntryValuesTracker.Refresh();
        }
    }
}
