namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    
    
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductRestrictionValuesChangeTracker
    {
        private bool _changesCalculated;
        
        private System.Collections.ObjectModel.Collection<ProductRestrictionValue> _oldValues;
        
        private System.Collections.Generic.Dictionary<ProductRestrictionValue, ProductRestrictionValueChangeTracker> _changeTrackers;
        
        private bool _isCollectionLoaded = true;
        
        private List<ProductRestrictionValueChange> _changes;
        
        private ICollection<ProductRestrictionValue> _collection;
        
        private Func<ICollection<ProductRestrictionValue>> _getter;
        
        internal ProductRestrictionValuesChangeTracker(Func<ICollection<ProductRestrictionValue>> getter)
        {
            _getter = getter;
            _oldValues = new System.Collections.ObjectModel.Collection<ProductRestrictionValue>();
            _changeTrackers = new System.Collections.Generic.Dictionary<ProductRestrictionValue, ProductRestrictionValueChangeTracker>(Utilities.ByReferenceEqualityComparer<ProductRestrictionValue>.Instance);
            _changes = new List<ProductRestrictionValueChange>();
            Refresh();
        }
        
        public ProductRestrictionValueChange[] GetChanges()
        {
            if (this.HasChanges == false)
            {
                return new ProductRestrictionValueChange[0];
            }
            ProductRestrictionValueChange[] changesToReturn = this.CalculateChanges();
            if (changesToReturn.Any() == false)
            {
                return new ProductRestrictionValueChange[0];
            }
            return changesToReturn.ToArray();
        }
        
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ProductRestrictionValueChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            this.DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ProductRestrictionValue>);
            _collection = _getter.Invoke();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            ILazyLoadingCollection<ProductRestrictionValue> lazyCollection = _collection as ILazyLoadingCollection<ProductRestrictionValue>;
            _isCollectionLoaded = ((lazyCollection == null) || lazyCollection.IsLoaded);
            if ((this._isCollectionLoaded == false))
            {
                this.EnableEventHandlerIfAny(lazyCollection);
                return;
            }
            foreach (ProductRestrictionValue currentValue in _collection)
            {
                _oldValues.Add(currentValue);
                // This statement is used to be more readable compared to the same statement as a one-liner
                ProductRestrictionValue currentValueCopy = currentValue;
                this._changeTrackers.Add(currentValueCopy, ProductRestrictionValueChangeTrackerFactory.GetTracker(currentValueCopy));
            }
        }
        
        public bool HasChanges
        {
            get
            {
                return this.CalculateChanges().Any();
            }
        }
        
        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ProductRestrictionValue> collection)
        {
            collection.Loaded += this.LazyCollectionLoaded;
        }
        
        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ProductRestrictionValue> collection)
        {
            if ((collection == null))
            {
                return;
            }
            collection.Loaded -= this.LazyCollectionLoaded;
        }
        
        private ProductRestrictionValueChange[] CalculateChanges()
        {
            if ((this._isCollectionLoaded == false))
            {
                return _changes.ToArray();
            }
            _changes = new List<ProductRestrictionValueChange>();
            ICollection<ProductRestrictionValue> currentCollection = _getter.Invoke();
            if (currentCollection == null)
            {
                currentCollection = new List<ProductRestrictionValue>();
            }
            foreach (ProductRestrictionValue oldValue in Enumerable.Intersect(_oldValues, currentCollection, Utilities.ByReferenceEqualityComparer<ProductRestrictionValue>.Instance))
            {
                if (_changeTrackers[oldValue].HasChanges)
                {
                    _changes.Add(_changeTrackers[oldValue].GetChange());
                }
            }
            _changes.AddRange(Enumerable.Select<ProductRestrictionValue, ProductRestrictionValueChange>(Enumerable.Except(_oldValues, currentCollection, Utilities.ByReferenceEqualityComparer<ProductRestrictionValue>.Instance), ProductRestrictionValueChange.CreateAsRemoved));
            _changes.AddRange(Enumerable.Select<ProductRestrictionValue, ProductRestrictionValueChange>(Enumerable.Except(currentCollection, _oldValues, Utilities.ByReferenceEqualityComparer<ProductRestrictionValue>.Instance), ProductRestrictionValueChange.CreateAsAdded));
            _changesCalculated = true;
            return _changes.ToArray();
        }
        
        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            this.DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ProductRestrictionValue>);
            this.Refresh();
        }
    }
}
