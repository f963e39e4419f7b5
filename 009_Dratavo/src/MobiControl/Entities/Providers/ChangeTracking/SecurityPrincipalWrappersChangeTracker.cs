using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Security.Model;
using Dratavo.Utilities;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    
    
    /// <summary>
    /// SecurityPrincipalWrappers Collection Change Tracker.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class SecurityPrincipalWrappersChangeTracker
    {
        
        private List<SecurityPrincipalWrapperChange> _changes;
        
        private bool _changesCalculated;
        
        private Collection<SecurityPrincipalWrapper> _oldValues;
        
        private Dictionary<SecurityPrincipalWrapper, SecurityPrincipalWrapperChangeTracker> _changeTrackers;
        
        private ICollection<SecurityPrincipalWrapper> _collection;
        
        private Func<ICollection<SecurityPrincipalWrapper>> _getter;
        
        private bool _isCollectionLoaded = true;
        
        /// <summary>
        /// Initializes a new instance of SecurityPrincipalWrappersChangeTracker class.
        /// </summary>
        internal SecurityPrincipalWrappersChangeTracker(Func<ICollection<SecurityPrincipalWrapper>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<SecurityPrincipalWrapper>();
            _changeTrackers = new Dictionary<SecurityPrincipalWrapper, SecurityPrincipalWrapperChangeTracker>(ByReferenceEqualityComparer<SecurityPrincipalWrapper>.Instance);
            _changes = new List<SecurityPrincipalWrapperChange>();
            this.Refresh();
        }
        
        /// <summary>
        /// Gets an array of SecurityPrincipalWrapper changes.
        /// </summary>
        public SecurityPrincipalWrapperChange[] GetChanges()
        {
            if ((this.HasChanges == false))
            {
                return new SecurityPrincipalWrapperChange[0];
            }
            SecurityPrincipalWrapperChange[] changes = CalculateChanges();
            if ((changes.Any() == false))
            {
                return new SecurityPrincipalWrapperChange[0];
            }
            return changes.ToArray();
        }
        
        /// <summary>
        /// Refreshes the change tracker state.
        /// </summary>
        /// <remarks>
        /// This will clear and re-initialize the change tracker.
        /// </remarks>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<SecurityPrincipalWrapperChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            ILazyLoadingCollection<SecurityPrincipalWrapper> existingCollectionAsLazyLoadingCollection = _collection as ILazyLoadingCollection<SecurityPrincipalWrapper>;
            this.DisableEventHandlerIfAny(existingCollectionAsLazyLoadingCollection);
            _collection = _getter();
            if ((_collection == null))
            {
                _isCollectionLoaded = true;
                return;
            }
            ILazyLoadingCollection<SecurityPrincipalWrapper> newCollectionAsLazyLoadingCollection = _collection as ILazyLoadingCollection<SecurityPrincipalWrapper>;
            _isCollectionLoaded = ((newCollectionAsLazyLoadingCollection == null) 
                        || newCollectionAsLazyLoadingCollection.IsLoaded);
            // If the collection is not loaded, simply subscribe for a loaded event and return.
            // When it loads, this method will be called again.
            if ((_isCollectionLoaded == false))
            {
                this.EnableEventHandlerIfAny(newCollectionAsLazyLoadingCollection);
                return;
            }
            foreach (SecurityPrincipalWrapper instance in _collection)
            {
                _oldValues.Add(instance);
                SecurityPrincipalWrapper key = instance;
                _changeTrackers.Add(key, new SecurityPrincipalWrapperChangeTracker(key));
            }
        }
        
        /// <summary>
        /// Gets a value indicating if SecurityPrincipalWrapper object has changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }
        
        private void EnableEventHandlerIfAny(ILazyLoadingCollection<SecurityPrincipalWrapper> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }
        
        private void DisableEventHandlerIfAny(ILazyLoadingCollection<SecurityPrincipalWrapper> collection)
        {
            if ((collection == null))
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }
        
        private SecurityPrincipalWrapperChange[] CalculateChanges()
        {
            if ((_isCollectionLoaded == false))
            {
                return _changes.ToArray();
            }
            _changes = new List<SecurityPrincipalWrapperChange>();
            ICollection<SecurityPrincipalWrapper> newValues = _getter();
            if ((newValues == null))
            {
                newValues = new List<SecurityPrincipalWrapper>();
            }
            foreach (SecurityPrincipalWrapper key in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<SecurityPrincipalWrapper>.Instance))
            {
                if (_changeTrackers[key].HasChanges)
                {
                    _changes.Add(_changeTrackers[key].GetChange());
                }
            }
            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<SecurityPrincipalWrapper>.Instance).Select(SecurityPrincipalWrapperChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<SecurityPrincipalWrapper>.Instance).Select(SecurityPrincipalWrapperChange.CreateAsAdded));
            _changesCalculated = true;
            return _changes.ToArray();
        }
        
        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            this.DisableEventHandlerIfAny((collection as ILazyLoadingCollection<SecurityPrincipalWrapper>));
            this.Refresh();
        }
    }
}
