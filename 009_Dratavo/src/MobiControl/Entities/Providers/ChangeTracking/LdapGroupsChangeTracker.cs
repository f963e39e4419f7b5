using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapGroupsChangeTracker
    {
        private List<LdapGroupChange> _changes;
        private bool _changesCalculated;
        private System.Collections.ObjectModel.Collection<LdapGroup> _oldValues;
        private Dictionary<LdapGroup, LdapGroupChangeTracker> _changeTrackers;

        #region construction
        private ICollection<LdapGroup> _collection;
        private Func<ICollection<LdapGroup>> _getter;
        private bool _isCollectionLoaded = true;

        internal LdapGroupsChangeTracker(Func<ICollection<LdapGroup>> getter)
        {
            _getter = getter;
            _oldValues = new System.Collections.ObjectModel.Collection<LdapGroup>();
            _changeTrackers = new Dictionary<LdapGroup, LdapGroupChangeTracker>(ByReferenceEqualityComparer<LdapGroup>.Instance);
            _changes = new List<LdapGroupChange>();
            Refresh();
        }
        #endregion

        #region querying
        /// <summary>
        /// Get the changes reflecting the current state of the collection this tracker
        /// is associated with.
        /// </summary>
        /// <returns>the changes</returns>
        public LdapGroupChange[] GetChanges()
        {
            if (!HasChanges)
                return new LdapGroupChange[] { };
            var changes = CalculateChanges();
            if (!changes.Any())
                return new LdapGroupChange[] { };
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
            _changes = new List<LdapGroupChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<LdapGroup>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            var lazyCollection = _collection as ILazyLoadingCollection<LdapGroup>;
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
                _changeTrackers.Add(localCopy, new LdapGroupChangeTracker(localCopy));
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

	    private void EnableEventHandlerIfAny(ILazyLoadingCollection<LdapGroup> collection)
	    {
		    collection.Loaded += LazyCollectionLoaded;
	    }

	    private void DisableEventHandlerIfAny(ILazyLoadingCollection<LdapGroup> collection)
	    {
		    if (collection == null)
				return;
		    collection.Loaded -= LazyCollectionLoaded;
	    }

        #region change calculation helpers
        /// <summary>
        /// Calculate changes 
        /// </summary>
        private LdapGroupChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
                return _changes.ToArray();
            _changes = new List<LdapGroupChange>();
            
            var newCollection = _getter();   
            if (newCollection == null)
                newCollection = new List<LdapGroup>();
            foreach (var item in _oldValues.Intersect(newCollection, ByReferenceEqualityComparer<LdapGroup>.Instance))
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newCollection, ByReferenceEqualityComparer<LdapGroup>.Instance)
                .Select(LdapGroupChange.CreateAsRemoved));
            _changes.AddRange(newCollection.Except(_oldValues, ByReferenceEqualityComparer<LdapGroup>.Instance)
                .Select(LdapGroupChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

		private void LazyCollectionLoaded(object collection, EventArgs args)
		{
			_isCollectionLoaded = true;
			DisableEventHandlerIfAny(collection as ILazyLoadingCollection<LdapGroup>);
			Refresh();
		}
        #endregion
    }
}
