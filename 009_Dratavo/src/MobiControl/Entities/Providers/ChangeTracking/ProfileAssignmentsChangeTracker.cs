namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    #region Using Directives

    using System.Linq;

    #endregion Using Directives

    /// <summary>
    /// An object that provides change tracking for a <see cref="ProfileAssignment"/> collection and allows to notify
    /// consumers that the change has been processed/committed. This object should only be used if you are deliberately
    /// marking a change as committed, otherwise you should use the version of this object 'without' the
    /// <see cref="ProfileAssignmentsChangeTracker"/> suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileAssignmentsChangeTracker {
        /// <summary>
        /// Cleared by Refresh; CalculateChanges rebuilds it on every query.
        /// </summary>
        private global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChange> _changes;
        private bool _changesCalculated;
        private global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment> _oldValues;
        /// <summary>
        /// Keyed by reference, so two equal but distinct assignments each get their own tracker and
        /// a replaced instance counts as removed plus added.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChangeTracker> _changeTrackers;
        private global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment> _collection;
        private global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>> _getter;
        /// <summary>
        /// Starts true so a null or plain collection counts as loaded; false only while waiting for
        /// a lazy collection's Loaded event.
        /// </summary>
        private bool _isCollectionLoaded = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileAssignmentsChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// The getter that returns a reference to the collection to track changes on.
        /// </param>
        internal ProfileAssignmentsChangeTracker(global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>> getter) {
            _getter = getter;
            _oldValues = new global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>();
            // Reference comparison here must match the comparer used in CalculateChanges, or the
            // lookup of an intersected element would fail.
            _changeTrackers = new global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChangeTracker>(global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>.Instance);
            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChange>();

            // Takes the initial snapshot, so a new tracker reports nothing until the collection or
            // its elements change.
            Refresh();
        }

        /// <summary>
        /// Gets a collection of <see cref="ProfileAssignmentChange"/> corresponding to the changes that have taken
        /// place since the last call to <see cref="Refresh"/>.
        /// </summary>
        /// <returns>
        /// A collection of <see cref="ProfileAssignmentChange"/>.
        /// </returns>
        public ProfileAssignmentChange[] GetChanges() {
            if (!HasChanges) {
                return new ProfileAssignmentChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any()) {
                return new ProfileAssignmentChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Acknowledges changes and resets this object to track new changes.
        /// </summary>
        public void Refresh() {
            // Must be reset before the new snapshot so the next query recomputes against it.
            _changesCalculated = false;

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            // Unsubscribes from the previous lazy collection so its Loaded event can no longer
            // trigger a Refresh on this tracker.
            DisableEventHandlerIfAny(_collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>);
            _collection = _getter();

            // With a null collection the snapshot stays empty, so any elements that appear later
            // are all reported as added.
            if (_collection == null) {
                _isCollectionLoaded = true;
                return;
            }

            // If the collection is lazy-loaded, check if it has been loaded and set the tracking state accordingly.
            var lazyLoadingCollection = _collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if (!_isCollectionLoaded) {
                // The snapshot is taken when the collection finishes loading; until then every
                // query returns no changes.
                EnableEventHandlerIfAny(lazyLoadingCollection);
                return;
            }

            // This is necessary because in some cases the 'getter' will return the exact same object and so if this 
            // call to 'Refresh' is the result of a 'set_Something' being called, we MUST make sure we DETACH ourselves
            // from the previous instance because we don't want these NEW changes to be marked as committed when
            // the other instance is 'Refreshed'.
            foreach (var element in _collection) {
                _oldValues.Add(element);
                var currentElement = element;
                // Fails with a duplicate key if the same instance appears twice in the collection.
                _changeTrackers.Add(currentElement, new ProfileAssignmentChangeTracker(currentElement));
            }
        }

        /// <summary>
        /// Gets a value that indicates if this object has tracked any changes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this object has tracked made changes, <c>false</c> otherwise.
        /// </returns>
        public bool HasChanges {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment> collection) {
            // Only called with a non-null collection, since Refresh returns before this when the
            // collection is not lazy.
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment> collection) {
            if (collection == null) {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChange[] CalculateChanges() {
            // While a lazy collection is unloaded the empty list is returned without marking it
            // calculated, so the real comparison still runs after loading.
            if (!_isCollectionLoaded) {
                return _changes.ToArray();
            }
            // Objects might have been added and new change trackers for these objects.
            // So clear changes and recalculate all.

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.ProfileAssignmentChange>();

            // if the getter returns null, then all objects were removed.
            var collection = _getter() ?? new global::System.Collections.Generic.List<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>();

            // Elements kept across both sets are checked through their own trackers for property
            // changes.
            foreach (var oldElement in _oldValues.Intersect(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>.Instance)) {
                // Every element in _oldValues has a tracker, so this lookup cannot miss for an
                // intersected element.
                if (_changeTrackers[oldElement].HasChanges) {
                    // Result order is modified elements first, then removed, then added.
                    _changes.Add(_changeTrackers[oldElement].GetChange());
                }
            }

            // Get the 'removed' objects and fold/merge those changes with the existing changes.
            _changes.AddRange(
                _oldValues.Except(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>.Instance).Select(ProfileAssignmentChange.CreateAsRemoved));
            // Get the new objects introduced since the last calculation
            // and get their respective changes.
            _changes.AddRange(
                collection.Except(_oldValues, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>.Instance).Select(ProfileAssignmentChange.CreateAsAdded));

            // Should flag changes as calculated only if all collections are loaded. Otherwise, after the collection is loaded,
            // it won't be processed since it is assumed to have been processed already.
            _changesCalculated = true;
            return _changes.ToArray();
        }

        /// <summary>
        /// Refresh below takes the snapshot of the now-loaded contents and unsubscribes again,
        /// which is harmless since the handler was already removed.
        /// </summary>
        private void LazyCollectionLoaded(object collection, global::System.EventArgs args) {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.ProfileAssignment>);
            Refresh();
        }
    }
}
