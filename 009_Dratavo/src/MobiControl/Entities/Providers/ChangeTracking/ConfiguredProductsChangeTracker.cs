using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class that tracks changes for Collection of ConfiguredProduct entities
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ConfiguredProductsChangeTracker
    {
        private List<ConfiguredProductChange> _changes;
        private Boolean _changesCalculated;
        private Collection<ConfiguredProduct> _oldValues;
        private Dictionary<ConfiguredProduct, ConfiguredProductChangeTracker> _changeTrackers;
        private ICollection<ConfiguredProduct> _collection;
        private Func<ICollection<ConfiguredProduct>> _getter;
        private bool _isCollectionLoaded = true;

        internal ConfiguredProductsChangeTracker(Func<ICollection<ConfiguredProduct>> getter)
        {
            this._getter = getter;
            this._oldValues = new Collection<ConfiguredProduct>();
            this._changeTrackers = new Dictionary<ConfiguredProduct, ConfiguredProductChangeTracker>(ByReferenceEqualityComparer<ConfiguredProduct>.Instance);
            this._changes = new List<ConfiguredProductChange>();
            this.Refresh();
        }

        /// <summary>
        /// Gets all the changes in the entities. 
        /// </summary>
        /// <returns>Returns an empty array (instead of returning null) if no changes found. Returns the changes otherwise.</returns>
        public ConfiguredProductChange[] GetChanges()
        {
            if (!this.HasChanges)
            {
                return new ConfiguredProductChange[0];
            }

            var changes = this.CalculateChanges();

            return !changes.Any() ? new ConfiguredProductChange[0] : changes.ToArray();
        }

        /// <summary>
        /// Refresh the changes.
        /// </summary>
        public void Refresh()
        {
            this._changesCalculated = false;
            this._changes = new List<ConfiguredProductChange>();

            this._oldValues.Clear();
            this._changeTrackers.Clear();

            this.DisableEventHandlerIfAny(this._collection as ILazyLoadingCollection<ConfiguredProduct>);

            this._collection = this._getter();

            if ((this._collection == null))
            {
                this._isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = this._collection as ILazyLoadingCollection<ConfiguredProduct>;
            this._isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if(!this._isCollectionLoaded)
            {
                this.EnableEventHandlerIfAny(lazyLoadingCollection);
                
                return;
            }

            foreach (var item in this._collection)
            {
                this._oldValues.Add(item);

                var itemCopy = item;
                this._changeTrackers.Add(itemCopy, new ConfiguredProductChangeTracker(itemCopy));
            }
        }

        /// <summary>
        /// Gets a value indicating whether tracked objects have any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                return this.CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ConfiguredProduct> collection)
        {
            collection.Loaded += this.LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ConfiguredProduct> collection)
        {
            if(collection == null)
            {
                return;
            }

            collection.Loaded -= this.LazyCollectionLoaded;
        }

        private ConfiguredProductChange[] CalculateChanges()
        {
            if (!this._isCollectionLoaded)
            {
                return this._changes.ToArray();
            }

            this._changes = new List<ConfiguredProductChange>();

            var collection = this._getter();

            if (collection == null)
            {
                collection = new List<ConfiguredProduct>();
            }

            foreach (var item in this._oldValues.Intersect(collection, ByReferenceEqualityComparer<ConfiguredProduct>.Instance))
            {
                if (this._changeTrackers[item].HasChanges)
                {
                    this._changes.Add(this._changeTrackers[item].GetChange());
                }
            }

            this._changes.AddRange(this._oldValues.Except(collection, ByReferenceEqualityComparer<ConfiguredProduct>.Instance).Select(ConfiguredProductChange.CreateAsRemoved));
            this._changes.AddRange(collection.Except(this._oldValues, ByReferenceEqualityComparer<ConfiguredProduct>.Instance).Select(ConfiguredProductChange.CreateAsAdded));
            this._changesCalculated = true;

            return this._changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            this._isCollectionLoaded = true;
            this.DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ConfiguredProduct>);
            this.Refresh();
        }
    }
}
