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
    public class ProductsChangeTracker
    {

        private List<ProductChange> _changes;
        private bool _changesCalculated = false;
        private Collection<Product> _oldValues;
        private Dictionary<Product, ProductChangeTracker> _changeTrackers;
        private ICollection<Product> _collection;
        private readonly Func<ICollection<Product>> _getter;
        private bool _isCollectionLoaded = true;

        internal ProductsChangeTracker(Func<ICollection<Product>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Product>();
            _changeTrackers = new Dictionary<Product, ProductChangeTracker>(ByReferenceEqualityComparer<Product>.Instance);
            _changes = new List<ProductChange>();
            Refresh();
        }

        /// <summary>
        /// Get the changes for the products.
        /// </summary>
        /// <returns>The array of changes.</returns>
        public ProductChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ProductChange[0];
            }

            ProductChange[] changes = CalculateChanges();
            if (!changes.Any())
            {
                return new ProductChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Refresh the tracker. 
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ProductChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Product>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<Product>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (Product product in _collection)
            {
                _oldValues.Add(product);
                Product local_product = product;
                _changeTrackers.Add(local_product, new ProductChangeTracker(local_product));
            }
        }

        /// <summary>
        /// Gets whether the Products have changed.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Product> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Product> collection)
        {
            if (collection == null)
            {
                return;
            }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private ProductChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ProductChange>();
            ICollection<Product> collection = _getter();
            if (collection == null)
            {
                collection = new List<Product>();
            }

            foreach (Product product in _oldValues.Intersect(collection, ByReferenceEqualityComparer<Product>.Instance))
            {
                if (_changeTrackers[product].HasChanges)
                {
                    _changes.Add(_changeTrackers[product].GetChange());
                }
            }
            _changes.AddRange(_oldValues.Except(collection, ByReferenceEqualityComparer<Product>.Instance).Select(ProductChange.CreateAsRemoved));
            _changes.AddRange(collection.Except(_oldValues, ByReferenceEqualityComparer<Product>.Instance).Select(ProductChange.CreateAsAdded));
            
            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Product>);
            Refresh();
        }
    }
}
