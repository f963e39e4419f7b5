namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
    using Dratavo.MobiControl.Entities.Providers;
    using Dratavo.Utilities;

    #region Changes Trackers

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class VppUsersChangeTracker {
        private List<VppUserChange> _changes;
        private bool _changesCalculated;
        private bool _isCollectionLoaded = true;
        private Collection<VppUser> _oldValues;
        private Dictionary<VppUser, VppUserChangeTracker> _changeTrackers;
        private ICollection<VppUser> _collection;
        private Func<ICollection<VppUser>> _getter;

        internal VppUsersChangeTracker(Func<ICollection<VppUser>> getter) {
            _getter = getter;
            _oldValues = new Collection<VppUser>();
            _changeTrackers = new Dictionary<VppUser, VppUserChangeTracker>(ByReferenceEqualityComparer<VppUser>.Instance);
            _changes = new List<VppUserChange>();
            Refresh();
        }

        public VppUserChange[] GetChanges() {
            if (!HasChanges) {
                return new VppUserChange[0];
            }

            VppUserChange[] changes = CalculateChanges();

            if (!changes.Any()) {
                return new VppUserChange[0];
            }

            return changes.ToArray();
        }

        public void Refresh() {
            _changesCalculated = false;
            _changes = new List<VppUserChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<VppUser>);

            _collection = _getter();

            if (_collection == null) {
                _isCollectionLoaded = true;
                return;
            }

            ILazyLoadingCollection<VppUser> lazyCollection = _collection as ILazyLoadingCollection<VppUser>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

            if (!_isCollectionLoaded) {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (VppUser item in _collection) {
                _oldValues.Add(item);

                VppUser element = item;

                _changeTrackers.Add(element, new VppUserChangeTracker(element));
            }
        }

        public bool HasChanges {
            get {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<VppUser> collection) {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<VppUser> collection) {
            if (collection == null) {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private VppUserChange[] CalculateChanges() {
            if (!_isCollectionLoaded) {
                return _changes.ToArray();
            }

            _changes = new List<VppUserChange>();
            ICollection<VppUser> collection = _getter();

            if (collection == null) {
                collection = new List<VppUser>();
            }

            foreach (VppUser item in _oldValues.Intersect(collection, ByReferenceEqualityComparer<VppUser>.Instance)) {
                if (_changeTrackers[item].HasChanges) {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<VppUser>.Instance).Select(VppUserChange.CreateAsRemoved));
            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<VppUser>.Instance).Select(VppUserChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, System.EventArgs args) {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<VppUser>);

            Refresh();
        }
    }

    #endregion
}
