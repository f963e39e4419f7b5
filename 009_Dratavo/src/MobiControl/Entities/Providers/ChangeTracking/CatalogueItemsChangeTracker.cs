using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class CatalogueItemsChangeTracker
    {
        private List<CatalogueItemChange> _changes;
        private bool _changesCalculated;
        private System.Collections.ObjectModel.Collection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> _oldValues;
        private Dictionary<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem, CatalogueItemChangeTracker> _changeTrackers;

        #region construction
        private ICollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> _collection;
        private Func<ICollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>> _getter;
        private bool _isCollectionLoaded = true;

        internal CatalogueItemsChangeTracker(Func<ICollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>> getter)
        {
            _getter = getter;
            _oldValues = new System.Collections.ObjectModel.Collection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>();
            _changeTrackers = new Dictionary<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem, CatalogueItemChangeTracker>(ByReferenceEqualityComparer<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>.Instance);
            _changes = new List<CatalogueItemChange>();
            Refresh();
        }
        #endregion

        #region querying
        /// <summary>
        /// Get the changes reflecting the current state of the collection this tracker
        /// is associated with.
        /// </summary>
        /// <returns>the changes</returns>
        public CatalogueItemChange[] GetChanges()
        {
            if (!HasChanges)
                return new CatalogueItemChange[] { };
            var changes = CalculateChanges();
            if (!changes.Any())
                return new CatalogueItemChange[] { };
            return changes.ToArray();
        }

        #endregion

        #region refresh
        /// <summary>
        /// Clear tracking information from this instance and recreate it
        /// from the getter.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<CatalogueItemChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            var lazyCollection = _collection as ILazyLoadingCollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }
            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                var localCopy = item;
                _changeTrackers.Add(localCopy, new CatalogueItemChangeTracker(localCopy));
            }
        }
        #endregion

        #region hasChanges
        /// <summary>
        /// Retrieve the current state of the collection this tracker is associated with.
        /// and calculates changes from that state reflecting the current state of the collection 
        /// retrieved.
        /// </summary>
        /// <returns>whether or not this collection has changes</returns>
        public bool HasChanges { get
        {
            return CalculateChanges().Any();
        } }
        #endregion

	    private void EnableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> collection)
	    {
		    collection.Loaded += LazyCollectionLoaded;
	    }

	    private void DisableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> collection)
	    {
		    if (collection == null)
				return;
		    collection.Loaded -= LazyCollectionLoaded;
	    }

        #region change calculation helpers
        /// <summary>
        /// Calculate changes 
        /// </summary>
        private CatalogueItemChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
                return _changes.ToArray();
            _changes = new List<CatalogueItemChange>();
            
            var newCollection = _getter();   
            if (newCollection == null)
                newCollection = new List<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>();
            foreach (var item in _oldValues.Intersect(newCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>.Instance))
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>.Instance)
                .Select(CatalogueItemChange.CreateAsRemoved));
            _changes.AddRange(newCollection.Except(_oldValues, ByReferenceEqualityComparer<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>.Instance)
                .Select(CatalogueItemChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>);
			Refresh();
		}
        #endregion
    }
}
