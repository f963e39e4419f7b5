namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;
    using Dratavo.Utilities;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class HealthReportPropertysChangeTracker {
        
        private List<HealthReportPropertyChange> _changes;
        
        private bool _changesCalculated;
        
        private Collection<HealthReportProperty> _oldValues;
        
        private Dictionary<HealthReportProperty, HealthReportPropertyChangeTracker> _changeTrackers;
        
        private ICollection<HealthReportProperty> _collection;
        
        private Func<ICollection<HealthReportProperty>> _getter;

        private bool _isCollectionLoaded = true;
        
        internal HealthReportPropertysChangeTracker(Func<ICollection<HealthReportProperty>> getter) {
            this._getter = getter;
            this._oldValues = new Collection<HealthReportProperty>();
            this._changeTrackers = new Dictionary<HealthReportProperty, HealthReportPropertyChangeTracker>(ByReferenceEqualityComparer<HealthReportProperty>.Instance);
            this._changes = new List<HealthReportPropertyChange>();
            this.Refresh();
        }
        
        public HealthReportPropertyChange[] GetChanges() {
            if ((this.HasChanges == false)) {
                return new HealthReportPropertyChange[0];
            }
            HealthReportPropertyChange[] changes = this.CalculateChanges();
            if ((changes.Any() == false)) {
                return new HealthReportPropertyChange[0];
            }
            return changes.ToArray();
        }
        
        public void Refresh() {
            this._changesCalculated = false;
            this._changes = new List<HealthReportPropertyChange>();
            this._oldValues.Clear();
            this._changeTrackers.Clear();
            this.DisableEventHandlerIfAny((this._collection as ILazyLoadingCollection<HealthReportProperty>));
            this._collection = _getter();
            if ((this._collection == null)) {
                this._isCollectionLoaded = true;
                return;
            }

            var _lazyCollection = this._collection as ILazyLoadingCollection<HealthReportProperty>;
            this._isCollectionLoaded = (_lazyCollection == null || _lazyCollection.IsLoaded);

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(_lazyCollection);
                return;
            }

            foreach (var item in _collection) 
            {
                this._oldValues.Add(item);
                HealthReportProperty i = item;
                this._changeTrackers.Add(i, new HealthReportPropertyChangeTracker(i));
            }
        }
        
        public bool HasChanges {
            get {
                return this.CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<HealthReportProperty> collection)
        {
            collection.Loaded += this.LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<HealthReportProperty> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= this.LazyCollectionLoaded;
        }

        private HealthReportPropertyChange[] CalculateChanges() {
            if (!_isCollectionLoaded) {
                return this._changes.ToArray();
            }

            this._changes = new List<HealthReportPropertyChange>();

            ICollection<HealthReportProperty> collection = this._getter();
            if (collection == null) {
                collection = new List<HealthReportProperty>();
            }

            // Add changes to existing items
            foreach (var item in this._oldValues.Intersect(collection, ByReferenceEqualityComparer<HealthReportProperty>.Instance)) {
                if (this._changeTrackers[item].HasChanges) {
                    this._changes.Add(this._changeTrackers[item].GetChange());
                }
            }
            // Add removed items
            this._changes.AddRange(this._oldValues.Except(collection, ByReferenceEqualityComparer<HealthReportProperty>.Instance).Select(HealthReportPropertyChange.CreateAsRemoved));
            // Add new items
            this._changes.AddRange(collection.Except(this._oldValues, ByReferenceEqualityComparer<HealthReportProperty>.Instance).Select(HealthReportPropertyChange.CreateAsAdded));

            this._changesCalculated = true;
            return this._changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            this._isCollectionLoaded = true;
            this.DisableEventHandlerIfAny(collection as ILazyLoadingCollection<HealthReportProperty>);
            this.Refresh();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductKeyChange : Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> {
        
        public ProductKeyChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKeyOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKeyNewValue, Change<string> productIdChange, Change<string> skuIdChange) : 
                base(productKeyOldValue, productKeyNewValue, ChangeType.Value) {
            this.ProductIdChange = productIdChange;
            this.SkuIdChange = skuIdChange;
        }
        
        private ProductKeyChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKeyOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKeyNewValue, ChangeType changeType) : 
                base(productKeyOldValue, productKeyNewValue, changeType) {
            this.ProductIdChange = Change<string>.Empty;
            this.SkuIdChange = Change<string>.Empty;
        }
        
        public static ProductKeyChange CreateAsAdded(Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKey) {
            return new ProductKeyChange(null, productKey,ChangeType.Add);
        }
        
        public static ProductKeyChange CreateAsRemoved(Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKey) {
            return new ProductKeyChange(productKey, null,ChangeType.Remove);
        }
        
        /// <summary>
        /// Returns ProductIdChange of the ProductKeyChange
        /// </summary>
        public Change<string> ProductIdChange {
            get;
            private set;
        }
        
        /// <summary>
        /// Returns SkuIdChange of the ProductKeyChange
        /// </summary>
        public Change<string> SkuIdChange {
            get;
            private set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductKeyChangeTracker {
        
        private Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey _oldValue;

        private readonly Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> _getter;
        
        /// <summary>
        /// ProductKeyChangeTracker constructor to track changes of a ProductKey using a ProductKey
        /// </summary>
        /// <param name="productKey">ProductKey instance to track changes on</param>
        public ProductKeyChangeTracker(Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey productKey) {
            if ((productKey == null)) {
                throw new System.ArgumentNullException("productKey");
            }
            this._oldValue = productKey;
            this.ProductIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.ProductId));
            this.SkuIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.SkuId));
        }
        
        /// <summary>
        /// ProductKeyChangeTracker constructor to track changes of a ProductKey using a delegate
        /// </summary>
        /// <param name="getter">getter delegate to a ProductKey instance to track changes on</param>
        public ProductKeyChangeTracker(Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> getter) {
            if ((getter == null)) {
                throw new System.ArgumentNullException("getter");
            }
            this._getter = getter;
            this._oldValue = getter();
            this.ProductIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.ProductId));
            this.SkuIdTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.SkuId));
        }
        
        /// <summary>
        /// Returns the ProductIdTracker
        /// </summary>
        public PrimitivePropertyTracker<string> ProductIdTracker {
            get;
            private set;
        }
        
        /// <summary>
        /// Returns the SkuIdTracker
        /// </summary>
        public PrimitivePropertyTracker<string> SkuIdTracker {
            get;
            private set;
        }

        /// <summary>
        /// Returns the tracked change
        /// </summary>
        public ProductKeyChange GetChange() {
            if (!HasChanges) {
                return Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Empty as ProductKeyChange;
            }

            return new ProductKeyChange(_oldValue, (_getter == null ? _oldValue : _getter()), ProductIdTracker.GetChange(), SkuIdTracker.GetChange());
        }
        
        /// <summary>
        /// Returns true if any changes were detected for the instance
        /// </summary>
        public bool HasChanges {
            get {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter()) || ProductIdTracker.HasChanges || SkuIdTracker.HasChanges);
            }
        }

        /// <summary>
        /// Refreshes the tracker state by updating its original values with the current ones
        /// </summary>
        public void Refresh()
        {
            if (_getter != null) {
                _oldValue = _getter();
            }
            ProductIdTracker.Refresh();
            SkuIdTracker.Refresh();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class ProductKeysChangeTracker {
        
        private List<ProductKeyChange> _changes;
        
        private bool _changesCalculated;

        private Collection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> _oldValues;
        
        private Dictionary<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey, ProductKeyChangeTracker> _changeTrackers;
        
        private ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> _collection;
        
        private Func<ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>> _getter;

        private bool _isCollectionLoaded = true;
        
        internal ProductKeysChangeTracker(Func<ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>> getter) {
            this._getter = getter;
            this._oldValues = new Collection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>();
            this._changeTrackers = new Dictionary<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey, ProductKeyChangeTracker>(ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Instance);
            this._changes = new List<ProductKeyChange>();
            this.Refresh();
        }
        
        public ProductKeyChange[] GetChanges() {
            if ((this.HasChanges == false)) {
                return new ProductKeyChange[0];
            }
            ProductKeyChange[] changes = this.CalculateChanges();
            if ((changes.Any() == false)) {
                return new ProductKeyChange[0];
            }
            return changes.ToArray();
        }
        
        public void Refresh() {
            this._changesCalculated = false;
            this._changes = new List<ProductKeyChange>();
            this._oldValues.Clear();
            this._changeTrackers.Clear();
            this.DisableEventHandlerIfAny((this._collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>));
            this._collection = _getter();
            if ((this._collection == null)) {
                this._isCollectionLoaded = true;
                return;
            }

            var _lazyCollection = this._collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>;
            this._isCollectionLoaded = (_lazyCollection == null || _lazyCollection.IsLoaded);

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(_lazyCollection);
                return;
            }

            foreach (var item in _collection) 
            {
                this._oldValues.Add(item);
                Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey i = item;
                this._changeTrackers.Add(i, new ProductKeyChangeTracker(i));
            }
        }
        
        public bool HasChanges {
            get {
                return this.CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> collection)
        {
            collection.Loaded += this.LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= this.LazyCollectionLoaded;
        }

        private ProductKeyChange[] CalculateChanges() {
            if (!_isCollectionLoaded) {
                return this._changes.ToArray();
            }

            this._changes = new List<ProductKeyChange>();

            ICollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey> collection = this._getter();
            if (collection == null) {
                collection = new List<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>();
            }

            // Add changes to existing items
            foreach (var item in this._oldValues.Intersect(collection, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Instance)) {
                if (this._changeTrackers[item].HasChanges) {
                    this._changes.Add(this._changeTrackers[item].GetChange());
                }
            }
            // Add removed items
            this._changes.AddRange(this._oldValues.Except(collection, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Instance).Select(ProductKeyChange.CreateAsRemoved));
            // Add new items
            this._changes.AddRange(collection.Except(this._oldValues, ByReferenceEqualityComparer<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Instance).Select(ProductKeyChange.CreateAsAdded));

            this._changesCalculated = true;
            return this._changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            this._isCollectionLoaded = true;
            this.DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>);
            this.Refresh();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class AlternateIdentifierChange : Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier> {
        
        public AlternateIdentifierChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifierOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifierNewValue, Change<string> identifierValueChange) : 
                base(alternateIdentifierOldValue, alternateIdentifierNewValue, ChangeType.Value) {
            this.IdentifierValueChange = identifierValueChange;
        }
        
        private AlternateIdentifierChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifierOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifierNewValue, ChangeType changeType) : 
                base(alternateIdentifierOldValue, alternateIdentifierNewValue, changeType) {
            this.IdentifierValueChange = Change<string>.Empty;
        }
        
        public static AlternateIdentifierChange CreateAsAdded(Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifier) {
            return new AlternateIdentifierChange(null, alternateIdentifier,ChangeType.Add);
        }
        
        public static AlternateIdentifierChange CreateAsRemoved(Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifier) {
            return new AlternateIdentifierChange(alternateIdentifier, null,ChangeType.Remove);
        }
        
        /// <summary>
        /// Returns IdentifierValueChange of the AlternateIdentifierChange
        /// </summary>
        public Change<string> IdentifierValueChange {
            get;
            private set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class AlternateIdentifierChangeTracker {
        
        private Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier _oldValue;

        private readonly Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier> _getter;
        
        /// <summary>
        /// AlternateIdentifierChangeTracker constructor to track changes of a AlternateIdentifier using a AlternateIdentifier
        /// </summary>
        /// <param name="alternateIdentifier">AlternateIdentifier instance to track changes on</param>
        public AlternateIdentifierChangeTracker(Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier alternateIdentifier) {
            if ((alternateIdentifier == null)) {
                throw new System.ArgumentNullException("alternateIdentifier");
            }
            this._oldValue = alternateIdentifier;
            this.IdentifierValueTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.IdentifierValue));
        }
        
        /// <summary>
        /// AlternateIdentifierChangeTracker constructor to track changes of a AlternateIdentifier using a delegate
        /// </summary>
        /// <param name="getter">getter delegate to a AlternateIdentifier instance to track changes on</param>
        public AlternateIdentifierChangeTracker(Func<Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier> getter) {
            if ((getter == null)) {
                throw new System.ArgumentNullException("getter");
            }
            this._getter = getter;
            this._oldValue = getter();
            this.IdentifierValueTracker = new PrimitivePropertyTracker<string>(() => (_oldValue == null ? null : _oldValue.IdentifierValue));
        }
        
        /// <summary>
        /// Returns the IdentifierValueTracker
        /// </summary>
        public PrimitivePropertyTracker<string> IdentifierValueTracker {
            get;
            private set;
        }

        /// <summary>
        /// Returns the tracked change
        /// </summary>
        public AlternateIdentifierChange GetChange() {
            if (!HasChanges) {
                return Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.AlternateIdentifier>.Empty as AlternateIdentifierChange;
            }

            return new AlternateIdentifierChange(_oldValue, (_getter == null ? _oldValue : _getter()), IdentifierValueTracker.GetChange());
        }
        
        /// <summary>
        /// Returns true if any changes were detected for the instance
        /// </summary>
        public bool HasChanges {
            get {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter()) || IdentifierValueTracker.HasChanges);
            }
        }

        /// <summary>
        /// Refreshes the tracker state by updating its original values with the current ones
        /// </summary>
        public void Refresh()
        {
            if (_getter != null) {
                _oldValue = _getter();
            }
            IdentifierValueTracker.Refresh();
        }
    }
}
