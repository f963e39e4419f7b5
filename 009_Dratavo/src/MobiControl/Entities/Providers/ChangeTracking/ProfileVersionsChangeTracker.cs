#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.Utilities;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks the changes to <seealso cref="ProfileVersion"/> collection elements, since the optiona value given to the constructor.<br />
    /// <br />
    /// This class is used by generated Anti-Corruption Layers.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileVersionsChangeTracker
    {
        #region code: ProfileVersionsChangeTracker(with lazy loading support string, in constructor, `Getter` is set instead of `Collection`
        /// <summary>
        /// Holds a list of changes that occured to the <seealso cref="ProfileVersion"/> collection elements, since the optiona value given to the constructor.
        /// </summary>
        private List<ProfileVersionChange> _changes;

        /// <summary>
        /// Holds a status that determines whether changes have been calculated since the last <see cref="Refresh" /> call.
        /// </summary>
        private Boolean _changesCalculated;

        /// <summary>
        /// Holds copies of all of the collection's items, just in time before tracking of collection changes has started. Note, this doesn't hold copy of the original collection, 
        /// so the creation of the collection at method <see cref="ProfileVersionsChangeTracker.CalculateChanges()" /> will return a new collection.
        /// </summary>
        private Collection<ProfileVersion> _oldValues;

        /// <summary>
        /// Holds change trackers for each profileVersion in the collection, thus for each one, changes can be requested if any occured.
        /// </summary>
        private Dictionary<ProfileVersion, ProfileVersionChangeTracker> _changeTrackers;

        /// <summary>
        /// Holds a collection, which is obtained by method <see cref="ProfileVersionsChangeTracker._getter" />, such reference is used to detect changes that occur in it.
        /// </summary>
        private ICollection<ProfileVersion> _collection;

        /// <summary>
        /// Holds delegate pointing to method that can retrieve a lazily loaded collection. This getter holds the collection, and if it is loaded 
        /// already, it will return it for further change evaluation.
        /// </summary>
        private Func<ICollection<ProfileVersion>> _getter;

        /// <summary>
        /// Holds a flag that indicates whether lazily loaded collection has been loaded (secondarily if it is lazily loaded collection or not).
        /// </summary>
        private Boolean _isCollectionLoaded = true;
        #endregion


        /// <summary>
        /// Initializes a new instance of <code>GENERATED_FULL_TYPE_NAME</code>.
        /// </summary>
        /// <param name="getter">Getter used to obtian a collection from where to construct a list of initial value to compare later changes to. This value should not be <code>null</code>, otherwise 
        /// <see cref="ArgumentNullException" /> will be thrown. Returning <code>null</code> object from this getter will throw <see cref="NullReferenceException" />.
        /// </param>
        internal ProfileVersionsChangeTracker(Func<ICollection<ProfileVersion>> getter)
        {
            _getter = getter;

            _oldValues = new Collection<ProfileVersion>();
            _changeTrackers = new Dictionary<ProfileVersion, ProfileVersionChangeTracker>(ByReferenceEqualityComparer<ProfileVersion>.Instance);
            _changes = new List<ProfileVersionChange>();

            Refresh();
        }

        /// <summary>
        /// Obtains an array of changes that occured since the last <see cref="ProfileVersionsChangeTracker.Refresh" /> method call.
        /// </summary>
        /// <returns>An array of <see cref="ProfileVersionChange" />, for each changed collection item. If there are no changes, returns empty array.</returns>
        public ProfileVersionChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ProfileVersionChange[0];
            }
            
            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new ProfileVersionChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Restarts change tracking for the collection by clearing all of the tracking info and commencing change tracking from scratch, while assuming the given
        /// collection at the <see cref="ProfileVersionsChangeTracker._getter" /> is the original collection state.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ProfileVersionChange>();

            _oldValues.Clear();            
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ProfileVersion>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<ProfileVersion>;
            this._isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);

                var itemCopy = item;
                _changeTrackers.Add(itemCopy, new ProfileVersionChangeTracker(itemCopy));
            }
        }

        /// <summary>
        /// Gets the value indicating whether any changes has occured since last <see cref="ProfileVersionsChangeTracker.Refresh" /> method call. <code>True</code>, if changes occured; 
        /// <code>false</code> otherwise.
        /// </summary>
        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ProfileVersion> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ProfileVersion> collection)
        {
            if (collection == null)
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private ProfileVersionChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ProfileVersionChange>();
            var collection = _getter() ?? new List<ProfileVersion>();

            // Evaluate changes to existing items first
            var intersection = _oldValues.Intersect(collection, ByReferenceEqualityComparer<ProfileVersion>.Instance);
            foreach (var profileVersion in intersection)
            {
                if (!_changeTrackers[profileVersion].HasChanges)
                {
                    continue;
                }

                _changes.Add(_changeTrackers[profileVersion].GetChange());
            }

            // Evaluate newly removed items
            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<ProfileVersion>.Instance).Select(ProfileVersionChange.CreateAsRemoved));

            // Evaluate newly added items
            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<ProfileVersion>.Instance).Select(ProfileVersionChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ProfileVersion>);
            Refresh();
        }
    }
}
