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
    public class VppTokensChangeTracker {
        private List<VppTokenChange> _changes;
        private bool _changesCalculated;
        private bool _isCollectionLoaded = true;
        private Collection<VppToken> _oldValues;
        private Dictionary<VppToken, VppTokenChangeTracker> _changeTrackers;
        private ICollection<VppToken> _collection;
        private Func<ICollection<VppToken>> _getter;

        internal VppTokensChangeTracker(Func<ICollection<VppToken>> getter) {
            _getter = getter;
            _oldValues = new Collection<VppToken>();
            _changeTrackers = new Dictionary<VppToken, VppTokenChangeTracker>(ByReferenceEqualityComparer<VppToken>.Instance);
            _changes = new List<VppTokenChange>();
            Refresh();
        }

        public VppTokenChange[] GetChanges() {
            if (!HasChanges) {
                return new VppTokenChange[0];
            }

            VppTokenChange[] changes = CalculateChanges();

            if (!changes.Any()) {
                return new VppTokenChange[0];
            }

            return changes.ToArray();
        }

        public void Refresh() {
            _changesCalculated = false;
            _changes = new List<VppTokenChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<VppToken>);

            _collection = _getter();

            if (_collection == null) {
                _isCollectionLoaded = true;
                return;
            }

            ILazyLoadingCollection<VppToken> lazyCollection = _collection as ILazyLoadingCollection<VppToken>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

            if (!_isCollectionLoaded) {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (VppToken item in _collection) {
                _oldValues.Add(item);

                VppToken element = item;

                _changeTrackers.Add(element, new VppTokenChangeTracker(element));
            }
        }

        public bool HasChanges {
            get {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<VppToken> collection) {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<VppToken> collection) {
            if (collection == null) {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private VppTokenChange[] CalculateChanges() {
            if (!_isCollectionLoaded) {
                return _changes.ToArray();
            }

            _changes = new List<VppTokenChange>();
            ICollection<VppToken> collection = _getter();

            if (collection == null) {
                collection = new List<VppToken>();
            }

            foreach (VppToken item in _oldValues.Intersect(collection, ByReferenceEqualityComparer<VppToken>.Instance)) {
                if (_changeTrackers[item].HasChanges) {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<VppToken>.Instance).Select(VppTokenChange.CreateAsRemoved));
            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<VppToken>.Instance).Select(VppTokenChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, System.EventArgs args) {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<VppToken>);

            Refresh();
        }
    }

    #endregion
}
