using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.PackageManagement.Model;
using Dratavo.Utilities;
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    
    
    /// <summary>
    /// PackageVersions Collection Change Tracker.
    /// </summary>
    [GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class PackageVersionsChangeTracker
    {
        
        private List<PackageVersionChange> _changes;
        
        private bool _changesCalculated;
        
        private Collection<PackageVersion> _oldValues;
        
        private Dictionary<PackageVersion, PackageVersionChangeTracker> _changeTrackers;
        
        private ICollection<PackageVersion> _collection;
        
        private Func<ICollection<PackageVersion>> _getter;
        
        private bool _isCollectionLoaded = true;
        
        /// <summary>
        /// Initializes a new instance of PackageVersionsChangeTracker class.
        /// </summary>
        internal PackageVersionsChangeTracker(Func<ICollection<PackageVersion>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<PackageVersion>();
            _changeTrackers = new Dictionary<PackageVersion, PackageVersionChangeTracker>(ByReferenceEqualityComparer<PackageVersion>.Instance);
            _changes = new List<PackageVersionChange>();
            this.Refresh();
        }
        
        /// <summary>
        /// Gets an array of PackageVersion changes.
        /// </summary>
        public PackageVersionChange[] GetChanges()
        {
            if ((this.HasChanges == false))
            {
                return new PackageVersionChange[0];
            }
            PackageVersionChange[] changes = CalculateChanges();
            if ((changes.Any() == false))
            {
                return new PackageVersionChange[0];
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
            _changes = new List<PackageVersionChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            ILazyLoadingCollection<PackageVersion> existingCollectionAsLazyLoadingCollection = _collection as ILazyLoadingCollection<PackageVersion>;
            this.DisableEventHandlerIfAny(existingCollectionAsLazyLoadingCollection);
            _collection = _getter();
            if ((_collection == null))
            {
                _isCollectionLoaded = true;
                return;
            }
            ILazyLoadingCollection<PackageVersion> newCollectionAsLazyLoadingCollection = _collection as ILazyLoadingCollection<PackageVersion>;
            _isCollectionLoaded = ((newCollectionAsLazyLoadingCollection == null) 
                        || newCollectionAsLazyLoadingCollection.IsLoaded);
            // If the collection is not loaded, simply subscribe for a loaded event and return.
            // When it loads, this method will be called again.
            if ((_isCollectionLoaded == false))
            {
                this.EnableEventHandlerIfAny(newCollectionAsLazyLoadingCollection);
                return;
            }
            foreach (PackageVersion instance in _collection)
            {
                _oldValues.Add(instance);
                PackageVersion key = instance;
                _changeTrackers.Add(key, new PackageVersionChangeTracker(key));
            }
        }
        
        /// <summary>
        /// Gets a value indicating if PackageVersion object has changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }
        
        private void EnableEventHandlerIfAny(ILazyLoadingCollection<PackageVersion> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }
        
        private void DisableEventHandlerIfAny(ILazyLoadingCollection<PackageVersion> collection)
        {
            if ((collection == null))
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }
        
        private PackageVersionChange[] CalculateChanges()
        {
            if ((_isCollectionLoaded == false))
            {
                return _changes.ToArray();
            }
            _changes = new List<PackageVersionChange>();
            ICollection<PackageVersion> newValues = _getter();
            if ((newValues == null))
            {
                newValues = new List<PackageVersion>();
            }
            foreach (PackageVersion key in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<PackageVersion>.Instance))
            {
                if (_changeTrackers[key].HasChanges)
                {
                    _changes.Add(_changeTrackers[key].GetChange());
                }
            }
            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<PackageVersion>.Instance).Select(PackageVersionChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<PackageVersion>.Instance).Select(PackageVersionChange.CreateAsAdded));
            _changesCalculated = true;
            return _changes.ToArray();
        }
        
        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            this.DisableEventHandlerIfAny((collection as ILazyLoadingCollection<PackageVersion>));
            this.Refresh();
        }
    }
}
