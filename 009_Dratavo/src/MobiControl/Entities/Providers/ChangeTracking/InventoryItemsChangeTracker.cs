using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class InventoryItemsChangeTracker
    {
        private List<InventoryItemChange> _changes;
        private bool _changesCalculated;
        private ICollection<InventoryItem> _collection;
        private Func<ICollection<InventoryItem>> _getter;
        private bool _isCollectionLoaded = true;
        private Dictionary<InventoryItem, InventoryItemChangeTracker> _changeTrackers;
        private Collection<InventoryItem> _oldValues;

        internal InventoryItemsChangeTracker(Func<ICollection<InventoryItem>> getter)
        {
            _getter = getter;

            _oldValues = new Collection<InventoryItem>();
            _changeTrackers = new Dictionary<InventoryItem, InventoryItemChangeTracker>(ByReferenceEqualityComparer<InventoryItem>.Instance);
            _changes = new List<InventoryItemChange>();

            Refresh();
        }

        public InventoryItemChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new InventoryItemChange[0];
            }
            
            var changes = CalculateChanges();
            return !changes.Any() ? new InventoryItemChange[0] : changes.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<InventoryItemChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<InventoryItem>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<InventoryItem>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);

                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);

                var refItem = item;
                _changeTrackers.Add(refItem, new InventoryItemChangeTracker(refItem));
            }
        }

        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        #region Private Methods

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<InventoryItem> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<InventoryItem> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private InventoryItemChange[] CalculateChanges()
        {
            if(!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }
            _changes = new List<InventoryItemChange>();

            var collection = _getter() ?? new List<InventoryItem>(); ;

            foreach (var refItem in _oldValues.Intersect(collection, ByReferenceEqualityComparer<InventoryItem>.Instance))
            {
                if (_changeTrackers[refItem].HasChanges)
                {
                    _changes.Add(_changeTrackers[refItem].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<InventoryItem>.Instance).Select(InventoryItemChange.CreateAsRemoved));

            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<InventoryItem>.Instance).Select(InventoryItemChange.CreateAsAdded));
            _changesCalculated = true;
            return _changes.ToArray();
        }


        void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<InventoryItem>);
            Refresh();
        }


        #endregion
    }
}
