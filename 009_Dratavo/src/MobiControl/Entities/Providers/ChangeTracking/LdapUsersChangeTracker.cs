namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    #region Using Directives

    using System.Linq;

    #endregion Using Directives

    /// <summary>
    /// An object that provides change tracking for a <see cref="LdapUser"/> collection and allows to notify
    /// consumers that the change has been processed/committed. This object should only be used if you are deliberately
    /// marking a change as committed, otherwise you should use the version of this object 'without' the
    /// <see cref="LdapUsersChangeTracker"/> suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapUsersChangeTracker {
        /// <summary>
        /// Cleared by Refresh; CalculateChanges rebuilds it on every query.
        /// </summary>
        private global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange> _changes;
        private bool _changesCalculated;
        private global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.Entities.LdapUser> _oldValues;
        /// <summary>
        /// Keyed by reference, so each distinct user instance has its own tracker.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.Entities.LdapUser, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChangeTracker> _changeTrackers;
        private global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.Entities.LdapUser> _collection;
        private global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.Entities.LdapUser>> _getter;
        /// <summary>
        /// True unless a lazy collection is still waiting to load.
        /// </summary>
        private bool _isCollectionLoaded = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="LdapUsersChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// The getter that returns a reference to the collection to track changes on.
        /// </param>
        internal LdapUsersChangeTracker(global::System.Func<global::System.Collections.Generic.ICollection<global::Dratavo.MobiControl.Entities.LdapUser>> getter) {
            _getter = getter;
            _oldValues = new global::System.Collections.ObjectModel.Collection<global::Dratavo.MobiControl.Entities.LdapUser>();
            // The comparer must match the one used for Intersect and Except below.
            _changeTrackers = new global::System.Collections.Generic.Dictionary<global::Dratavo.MobiControl.Entities.LdapUser, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChangeTracker>(global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.Entities.LdapUser>.Instance);
            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange>();

            // Takes the initial snapshot, so nothing is reported at first.
            Refresh();
        }

        /// <summary>
        /// Gets a collection of <see cref="LdapUserChange"/> corresponding to the changes that have taken
        /// place since the last call to <see cref="Refresh"/>.
        /// </summary>
        /// <returns>
        /// A collection of <see cref="LdapUserChange"/>.
        /// </returns>
        public LdapUserChange[] GetChanges() {
            if (!HasChanges) {
                return new LdapUserChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any()) {
                return new LdapUserChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Acknowledges changes and resets this object to track new changes.
        /// </summary>
        public void Refresh() {
            // Reset before taking the new snapshot.
            _changesCalculated = false;

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            // Stops the previous lazy collection from triggering Refresh later.
            DisableEventHandlerIfAny(_collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.Entities.LdapUser>);
            _collection = _getter();

            // A null collection leaves an empty snapshot, so all later users are reported as
            // added.
            if (_collection == null) {
                _isCollectionLoaded = true;
                return;
            }

            // If the collection is lazy-loaded, check if it has been loaded and set the tracking state accordingly.
            var lazyLoadingCollection = _collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.Entities.LdapUser>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if (!_isCollectionLoaded) {
                // Snapshotting waits for the Loaded event.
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
                // Each user tracker also builds a nested group tracker; a duplicate instance
                // throws here.
                _changeTrackers.Add(currentElement, new LdapUserChangeTracker(currentElement));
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

        private void EnableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.Entities.LdapUser> collection) {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.Entities.LdapUser> collection) {
            if (collection == null) {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange[] CalculateChanges() {
            if (!_isCollectionLoaded) {
                // Leaving the flag unset while unloaded keeps the real comparison for after
                // loading.
                return _changes.ToArray();
            }
            // Objects might have been added and new change trackers for these objects.
            // So clear changes and recalculate all.

            _changes = new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange>();

            // if the getter returns null, then all objects were removed.
            var collection = _getter() ?? new global::System.Collections.Generic.List<global::Dratavo.MobiControl.Entities.LdapUser>();

            // Retained users report timestamp or group changes through their own trackers.
            foreach (var oldElement in _oldValues.Intersect(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.Entities.LdapUser>.Instance)) {
                if (_changeTrackers[oldElement].HasChanges) {
                    // Order is modified, then removed, then added.
                    _changes.Add(_changeTrackers[oldElement].GetChange());
                }
            }

            // Get the 'removed' objects and fold/merge those changes with the existing changes.
            _changes.AddRange(
                _oldValues.Except(collection, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.Entities.LdapUser>.Instance).Select(LdapUserChange.CreateAsRemoved));
            // Get the new objects introduced since the last calculation
            // and get their respective changes.
            _changes.AddRange(
                collection.Except(_oldValues, global::Dratavo.Utilities.ByReferenceEqualityComparer<global::Dratavo.MobiControl.Entities.LdapUser>.Instance).Select(LdapUserChange.CreateAsAdded));

            // Should flag changes as calculated only if all collections are loaded. Otherwise, after the collection is loaded,
            // it won't be processed since it is assumed to have been processed already.
            _changesCalculated = true;
            return _changes.ToArray();
        }

        /// <summary>
        /// Refresh snapshots the loaded contents; changes made during loading are treated as
        /// committed.
        /// </summary>
        private void LazyCollectionLoaded(object collection, global::System.EventArgs args) {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as global::Dratavo.MobiControl.Entities.Providers.ILazyLoadingCollection<global::Dratavo.MobiControl.Entities.LdapUser>);
            Refresh();
        }
    }
}
