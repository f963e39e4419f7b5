namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    #region Using Directives

    using System.Linq;

    #endregion Using Directives

    /// <summary>
    /// An object that provides change tracking for a <see cref="Target"/> collection and allows to notify
    /// consumers that the change has been processed/committed. This object should only be used if you are deliberately
    /// marking a change as committed, otherwise you should use the version of this object 'without' the
    /// <see cref="TargetsChangeTracker"/> suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class TargetsChangeTracker {
        /// <summary>
        /// Cleared by Refresh; CalculateChanges rebuilds it on every query.
        /// </summary>
        private global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange> _changes;
        private bool _changesCalculated;
        private global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> _oldValues;
        /// <summary>
        /// Keyed by reference, so a replaced Target instance counts as one removal plus one
        /// addition.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChangeTracker> _changeTrackers;
        private global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> _collection;
        private global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>> _getter;
        /// <summary>
        /// Starts true so a null or plain collection counts as loaded; false only while a lazy
        /// collection is pending.
        /// </summary>
        private bool _isCollectionLoaded = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetsChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// The getter that returns a reference to the collection to track changes on.
        /// </param>
        internal TargetsChangeTracker(global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>> getter) {
            _getter = getter;
            _oldValues = new global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>();
            // Must use the same reference comparer as CalculateChanges so intersected elements are
            // always found here.
            _changeTrackers = new global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChangeTracker>(global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>.Instance);
            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange>();

            // Takes the initial snapshot, so a new tracker reports nothing at first.
            Refresh();
        }

        /// <summary>
        /// Gets a collection of <see cref="TargetChange"/> corresponding to the changes that have taken
        /// place since the last call to <see cref="Refresh"/>.
        /// </summary>
        /// <returns>
        /// A collection of <see cref="TargetChange"/>.
        /// </returns>
        public TargetChange[] GetChanges() {
            if (!HasChanges) {
                return new TargetChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any()) {
                return new TargetChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Acknowledges changes and resets this object to track new changes.
        /// </summary>
        public void Refresh() {
            // Reset first so the next query recomputes against the new snapshot.
            _changesCalculated = false;

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            // Detaches from the old lazy collection so its later Loaded event cannot reset this
            // tracker.
            DisableEventHandlerIfAny(_collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>);
            _collection = _getter();

            // A null collection leaves an empty snapshot, so later elements all show up as added.
            if (_collection == null) {
                _isCollectionLoaded = true;
                return;
            }

            // If the collection is lazy-loaded, check if it has been loaded and set the tracking state accordingly.
            var lazyLoadingCollection = _collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if (!_isCollectionLoaded) {
                // The snapshot is taken once the collection finishes loading; until then no
                // changes are reported.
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
                // The same instance appearing twice would throw on this Add.
                _changeTrackers.Add(currentElement, new TargetChangeTracker(currentElement));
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

        private void EnableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> collection) {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target> collection) {
            if (collection == null) {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange[] CalculateChanges() {
            // Not marking as calculated while unloaded keeps the real comparison available after
            // loading.
            if (!_isCollectionLoaded) {
                return _changes.ToArray();
            }
            // Objects might have been added and new change trackers for these objects.
            // So clear changes and recalculate all.

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.TargetChange>();

            // if the getter returns null, then all objects were removed.
            var collection = _getter() ?? new global::System.Collections.Generic.List<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>();

            // Elements present in both sets are checked through their own trackers for IsLocked or
            // reference changes.
            foreach (var oldElement in _oldValues.Intersect(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>.Instance)) {
                if (_changeTrackers[oldElement].HasChanges) {
                    // Order is modified, then removed, then added.
                    _changes.Add(_changeTrackers[oldElement].GetChange());
                }
            }

            // Get the 'removed' objects and fold/merge those changes with the existing changes.
            _changes.AddRange(
                _oldValues.Except(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>.Instance).Select(TargetChange.CreateAsRemoved));
            // Get the new objects introduced since the last calculation
            // and get their respective changes.
            _changes.AddRange(
                collection.Except(_oldValues, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>.Instance).Select(TargetChange.CreateAsAdded));

            // Should flag changes as calculated only if all collections are loaded. Otherwise, after the collection is loaded,
            // it won't be processed since it is assumed to have been processed already.
            _changesCalculated = true;
            return _changes.ToArray();
        }

        /// <summary>
        /// Refresh snapshots the loaded contents; the changes made during loading count as already
        /// committed.
        /// </summary>
        private void LazyCollectionLoaded(object collection, global::System.EventArgs args) {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.DeviceConfiguration.Model.Target>);
            Refresh();
        }
    }
}
