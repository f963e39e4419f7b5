using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.Utilities;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ApprovedProductsChangeTracker
    {

        private List<ApprovedProductChange> _changes;
        private bool _changesCalculated = false;
        private Collection<ApprovedProduct> _oldValues;
        private Dictionary<ApprovedProduct, ApprovedProductChangeTracker> _changeTrackers;
        private ICollection<ApprovedProduct> _collection;
        private readonly Func<ICollection<ApprovedProduct>> _getter;
        private bool _isCollectionLoaded = true;

        internal ApprovedProductsChangeTracker(Func<ICollection<ApprovedProduct>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<ApprovedProduct>();
            _changeTrackers = new Dictionary<ApprovedProduct, ApprovedProductChangeTracker>(ByReferenceEqualityComparer<ApprovedProduct>.Instance);
            _changes = new List<ApprovedProductChange>();
            Refresh();
        }

        /// <summary>
        /// Get the changes for the approved products.
        /// </summary>
        /// <returns>The array of changes.</returns>
        public ApprovedProductChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ApprovedProductChange[0];
            }

            ApprovedProductChange[] changes = CalculateChanges();
            if (!changes.Any())
            {
                return new ApprovedProductChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Refresh the tracker. 
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ApprovedProductChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ApprovedProduct>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<ApprovedProduct>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (ApprovedProduct approvedProduct in _collection)
            {
                _oldValues.Add(approvedProduct);
                ApprovedProduct local_approvedProduct = approvedProduct;
                _changeTrackers.Add(local_approvedProduct, new ApprovedProductChangeTracker(local_approvedProduct));
            }
        }

        /// <summary>
        /// Gets whether the Approved products have changed.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ApprovedProduct> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ApprovedProduct> collection)
        {
            if (collection == null)
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private ApprovedProductChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ApprovedProductChange>();
            ICollection<ApprovedProduct> collection = _getter();
            if (collection == null)
            {
                collection = new List<ApprovedProduct>();
            }

            foreach (ApprovedProduct approvedProduct in _oldValues.Intersect(collection, ByReferenceEqualityComparer<ApprovedProduct>.Instance))
            {
                if (_changeTrackers[approvedProduct].HasChanges)
                {
                    _changes.Add(_changeTrackers[approvedProduct].GetChange());
                }
            }
            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<ApprovedProduct>.Instance).Select(ApprovedProductChange.CreateAsRemoved));
            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<ApprovedProduct>.Instance).Select(ApprovedProductChange.CreateAsAdded));
            
            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ApprovedProduct>);
            Refresh();
        }
    }
}
