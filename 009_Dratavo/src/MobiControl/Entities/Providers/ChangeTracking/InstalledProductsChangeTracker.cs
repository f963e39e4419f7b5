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
    /// Class that tracks changes for Collection of InstalledProduct entities
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class InstalledProductsChangeTracker
    {
        private List<InstalledProductChange> _changes;
        private Boolean _changesCalculated;
        private Collection<InstalledProduct> _oldValues;
        private Dictionary<InstalledProduct, InstalledProductChangeTracker> _changeTrackers;
        private ICollection<InstalledProduct> _collection;
        private Func<ICollection<InstalledProduct>> _getter;
        private bool _isCollectionLoaded = true;

        internal InstalledProductsChangeTracker(Func<ICollection<InstalledProduct>> getter)
        {
            this._getter = getter;
            this._oldValues = new Collection<InstalledProduct>();
            this._changeTrackers = new Dictionary<InstalledProduct, InstalledProductChangeTracker>(ByReferenceEqualityComparer<InstalledProduct>.Instance);
            this._changes = new List<InstalledProductChange>();
            this.Refresh();
        }

        /// <summary>
        /// Gets all the changes in the entities. 
        /// </summary>
        /// <returns>Returns an empty array (instead of returning null) if no changes found. Returns the changes otherwise.</returns>
        public InstalledProductChange[] GetChanges()
        {
            if (!this.HasChanges)
            {
                return new InstalledProductChange[0];
            }

            var changes = this.CalculateChanges();

            return !changes.Any() ? new InstalledProductChange[0] : changes.ToArray();
        }

        /// <summary>
        /// Refresh the changes.
        /// </summary>
        public void Refresh()
        {
            this._changesCalculated = false;
            this._changes = new List<InstalledProductChange>();

            this._oldValues.Clear();
            this._changeTrackers.Clear();

            this.DisableEventHandlerIfAny(this._collection as ILazyLoadingCollection<InstalledProduct>);

            this._collection = this._getter();

            if ((this._collection == null))
            {
                this._isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = this._collection as ILazyLoadingCollection<InstalledProduct>;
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
                this._changeTrackers.Add(itemCopy, new InstalledProductChangeTracker(itemCopy));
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

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<InstalledProduct> collection)
        {
            collection.Loaded += this.LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<InstalledProduct> collection)
        {
            if(collection == null)
            {
                return;
            }

            collection.Loaded -= this.LazyCollectionLoaded;
        }

        private InstalledProductChange[] CalculateChanges()
        {
            if (!this._isCollectionLoaded)
            {
                return this._changes.ToArray();
            }

            this._changes = new List<InstalledProductChange>();

            var collection = this._getter();

            if (collection == null)
            {
                collection = new List<InstalledProduct>();
            }

            foreach (var item in this._oldValues.Intersect(collection, ByReferenceEqualityComparer<InstalledProduct>.Instance))
            {
                if (this._changeTrackers[item].HasChanges)
                {
                    this._changes.Add(this._changeTrackers[item].GetChange());
                }
            }

            this._changes.AddRange(this._oldValues.Except(collection, ByReferenceEqualityComparer<InstalledProduct>.Instance).Select(InstalledProductChange.CreateAsRemoved));
            this._changes.AddRange(collection.Except(this._oldValues, ByReferenceEqualityComparer<InstalledProduct>.Instance).Select(InstalledProductChange.CreateAsAdded));
            this._changesCalculated = true;

            return this._changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            this._isCollectionLoaded = true;
            this.DisableEventHandlerIfAny(collection as ILazyLoadingCollection<InstalledProduct>);
            this.Refresh();
        }
    }
}
