namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.Entities;
    using Dratavo.Utilities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class EnterprisesChangeTracker
    {
        private List<EnterpriseChange> _changes;
        private bool _changesCalculated;
        private Collection<Enterprise> _oldValues;
        private Dictionary<Enterprise, EnterpriseChangeTracker> _changeTrackers;
        private ICollection<Enterprise> _collection;
        private Func<ICollection<Enterprise>> _getter;
        private bool _isCollectionLoaded = true;

        internal EnterprisesChangeTracker(Func<ICollection<Enterprise>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Enterprise>();
            _changeTrackers = new Dictionary<Enterprise, EnterpriseChangeTracker>(ByReferenceEqualityComparer<Enterprise>.Instance);
            _changes = new List<EnterpriseChange>();
            Refresh();
        }

        /// <summary>
        /// Gets an array of instances of the <see cref="EnterpriseChange"/> class describing the changes to the underlying collection property.
        /// </summary>
        /// <returns>An array of instances of the <see cref="EnterpriseChange"/> class or an empty array if no changes are detected.</returns>
        public EnterpriseChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new EnterpriseChange[0];
            }

            var changes = CalculateChanges();

            return changes.Any()
                ? changes.ToArray()
                : new EnterpriseChange[0];
        }

        /// <summary>
        /// Refreshes the tracker to begin tracking from the current state of the collection.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<EnterpriseChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Enterprise>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<Enterprise>;

            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);

                return;
            }

            foreach (var enterprise in _collection)
            {
                _oldValues.Add(enterprise);

                var enterpriseCopy = enterprise;
                _changeTrackers.Add(enterpriseCopy, new EnterpriseChangeTracker(enterpriseCopy));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the collection has changes based on the 'Refresh'.
        /// </summary>
        /// <value>
        /// <c>true</c> if has changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Enterprise> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Enterprise> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private EnterpriseChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<EnterpriseChange>();

            var current = _getter() ?? new List<Enterprise>();

            foreach (var old in _oldValues.Intersect(current, ByReferenceEqualityComparer<Enterprise>.Instance))
            {
                if (_changeTrackers[old].HasChanges)
                {
                    _changes.Add(_changeTrackers[old].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(current, ByReferenceEqualityComparer<Enterprise>.Instance)
                                    .Select(EnterpriseChange.CreateAsRemoved));

            _changes.AddRange(current.Except(_oldValues, ByReferenceEqualityComparer<Enterprise>.Instance)
                                    .Select(EnterpriseChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Enterprise>);
            Refresh();
        }
    }
}
