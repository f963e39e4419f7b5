namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Utilities;

    using Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleProductsChangeTracker
    {
         private ICollection<AppleProduct> _collection;
        private readonly Collection<AppleProduct> _oldValues;
        private readonly Dictionary<AppleProduct, AppleProductChangeTracker> _changeTrackers;
        private readonly Func<ICollection<AppleProduct>> _getter;

        private List<AppleProductChange> _changes;
        private bool _changesCalculated = false;
        private bool _isCollectionLoaded = true;

        internal AppleProductsChangeTracker(Func<ICollection<AppleProduct>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<AppleProduct>();
            _changeTrackers = new Dictionary<AppleProduct, AppleProductChangeTracker>(ByReferenceEqualityComparer<AppleProduct>.Instance);
            _changes = new List<AppleProductChange>();
            Refresh();
        }

        /// <summary>
        /// Determines whether collection is changed. Use this method to get detail changes
        /// </summary>
        /// <returns>array of changes. If there were no changes empty array will be returned</returns>
        public AppleProductChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new AppleProductChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new AppleProductChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Refresh the state of change tracker. All tracked changes are ignored and collection is kept as is.
        /// Use this method to submit the changes
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<AppleProductChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<AppleProduct>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<AppleProduct>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                var localItem = item;
                _changeTrackers.Add(localItem, new AppleProductChangeTracker(localItem));
            }
        }

        public bool HasChanges 
        { 
            get 
            { 
                return CalculateChanges().Any(); 
            } 
        }
        private void EnableEventHandlerIfAny(ILazyLoadingCollection<AppleProduct> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<AppleProduct> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }
        private AppleProductChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<AppleProductChange>();
            var currentValues = _getter();
            if (currentValues == null)
            {
                currentValues = new List<AppleProduct>();
            }

            var matchingItems = _oldValues.Intersect(currentValues, ByReferenceEqualityComparer<AppleProduct>.Instance);
            foreach (var item in matchingItems)
            {
                if (_changeTrackers[item].HasChanges)
                {
                     _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(currentValues, ByReferenceEqualityComparer<AppleProduct>.Instance).Select(AppleProductChange.CreateAsRemoved));
            _changes.AddRange(currentValues.Except(_oldValues, ByReferenceEqualityComparer<AppleProduct>.Instance).Select(AppleProductChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<AppleProduct>);
            Refresh();
        }
    }
}
