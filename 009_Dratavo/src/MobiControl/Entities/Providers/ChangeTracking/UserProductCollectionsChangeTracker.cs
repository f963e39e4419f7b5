using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class UserProductCollectionsChangeTracker
    {
		private List<UserProductCollectionChange> _changes;
		private bool _changesCalculated;
	
        private Collection<UserProductCollection> _oldValues;
        private Dictionary<UserProductCollection, UserProductCollectionChangeTracker> _changeTrackers;
        private ICollection<UserProductCollection> _collection;
        private Func<ICollection<UserProductCollection>> _getter;
        private bool _isCollectionLoaded = true;

        internal UserProductCollectionsChangeTracker(Func<ICollection<UserProductCollection>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<UserProductCollection>();
            _changeTrackers = new Dictionary<UserProductCollection,UserProductCollectionChangeTracker>(ByReferenceEqualityComparer<UserProductCollection>.Instance);
            _changes = new List<UserProductCollectionChange>();
            Refresh();		    
        }
        
        public UserProductCollectionChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new UserProductCollectionChange[0];
            }
            var changes = CalculateChanges();
	        if (!changes.Any())
	        {
		        return new UserProductCollectionChange[0];
	        }
	        return changes.ToArray();
        }

        public void Refresh()
        {
	        _changesCalculated = false;
	        _changes = new List<UserProductCollectionChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
		    DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<UserProductCollection>);
            _collection = _getter();
			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}
            var lazyCollection = _collection as ILazyLoadingCollection<UserProductCollection>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }
            foreach (var item in _collection)
            {
	            _oldValues.Add(item);
				var oldValue = item;
	            _changeTrackers.Add(oldValue, new UserProductCollectionChangeTracker(oldValue));
            }
        }

        public bool HasChanges
        {
            get
            {
                var changes = CalculateChanges();
	            return changes.Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<UserProductCollection> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<UserProductCollection> collection)
        {
	        if (collection == null)
	        {
		        return;
	        }
            collection.Loaded -= LazyCollectionLoaded;
        }
		
        private UserProductCollectionChange[] CalculateChanges()
        {
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}
			
			_changes = new List<UserProductCollectionChange>();
            var newValues = _getter() ?? new List<UserProductCollection>();

            foreach (var existing in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<UserProductCollection>.Instance))
            {
	            var tracker = _changeTrackers[existing];
	            if (tracker.HasChanges)
	            {
		            _changes.Add(tracker.GetChange());
	            }
            }
			
			_changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<UserProductCollection>.Instance).Select(UserProductCollectionChange.CreateAsRemoved));
			
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<UserProductCollection>.Instance).Select(UserProductCollectionChange.CreateAsAdded));
			
			_changesCalculated = true;
			
			return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, System.EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<UserProductCollection>);
            Refresh();
        }
    }
}
