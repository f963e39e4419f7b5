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
    public class ConfiguredProductCollectionsChangeTracker
    {
		private List<ConfiguredProductCollectionChange> _changes;
		private bool _changesCalculated;
	
        private Collection<ConfiguredProductCollection> _oldValues;
        private Dictionary<ConfiguredProductCollection, ConfiguredProductCollectionChangeTracker> _changeTrackers;
        private ICollection<ConfiguredProductCollection> _collection;
        private Func<ICollection<ConfiguredProductCollection>> _getter;
        private bool _isCollectionLoaded = true;

        internal ConfiguredProductCollectionsChangeTracker(Func<ICollection<ConfiguredProductCollection>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<ConfiguredProductCollection>();
            _changeTrackers = new Dictionary<ConfiguredProductCollection,ConfiguredProductCollectionChangeTracker>(ByReferenceEqualityComparer<ConfiguredProductCollection>.Instance);
            _changes = new List<ConfiguredProductCollectionChange>();
            Refresh();		    
        }
        
        public ConfiguredProductCollectionChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ConfiguredProductCollectionChange[0];
            }
            var changes = CalculateChanges();
	        if (!changes.Any())
	        {
		        return new ConfiguredProductCollectionChange[0];
	        }
	        return changes.ToArray();
        }

        public void Refresh()
        {
	        _changesCalculated = false;
	        _changes = new List<ConfiguredProductCollectionChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
		    DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ConfiguredProductCollection>);
            _collection = _getter();
			if (_collection == null)
			{
				_isCollectionLoaded = true;
				return;
			}
            var lazyCollection = _collection as ILazyLoadingCollection<ConfiguredProductCollection>;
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
	            _changeTrackers.Add(oldValue, new ConfiguredProductCollectionChangeTracker(oldValue));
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

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ConfiguredProductCollection> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ConfiguredProductCollection> collection)
        {
	        if (collection == null)
	        {
		        return;
	        }
            collection.Loaded -= LazyCollectionLoaded;
        }
		
        private ConfiguredProductCollectionChange[] CalculateChanges()
        {
			if (!_isCollectionLoaded)
			{
				return _changes.ToArray();
			}
			
			_changes = new List<ConfiguredProductCollectionChange>();
            var newValues = _getter() ?? new List<ConfiguredProductCollection>();

            foreach (var existing in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<ConfiguredProductCollection>.Instance))
            {
	            var tracker = _changeTrackers[existing];
	            if (tracker.HasChanges)
	            {
		            _changes.Add(tracker.GetChange());
	            }
            }
			
			_changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<ConfiguredProductCollection>.Instance).Select(ConfiguredProductCollectionChange.CreateAsRemoved));
			
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<ConfiguredProductCollection>.Instance).Select(ConfiguredProductCollectionChange.CreateAsAdded));
			
			_changesCalculated = true;
			
			return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, System.EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ConfiguredProductCollection>);
            Refresh();
        }
    }
}
