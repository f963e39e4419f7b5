namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
	using Dratavo.MobiControl;
    using Dratavo.MobiControl.Entities;
	using Dratavo.Utilities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class VppAccountChangeTracker
    {
        private Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount _oldValue;

        private readonly Func<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> _getter;

        public VppAccountChangeTracker(Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount vppAccount)
        {
            if (vppAccount == null)
            {
                throw new ArgumentNullException("vppAccount");
            }

            _oldValue = vppAccount;
            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            VppTokenTracker = new VppTokenChangeTracker(() => _oldValue.VppToken);
            CountryCodeTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.CountryCode);
            StatusTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccountStatus>(() => _oldValue == null ? default(Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccountStatus) : _oldValue.Status);
        }

        public VppAccountChangeTracker(Func<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            VppTokenTracker = new VppTokenChangeTracker(() => _oldValue == null ? null : _oldValue.VppToken);
            CountryCodeTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.CountryCode);
            StatusTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccountStatus>(() => _oldValue == null ? default(Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccountStatus) : _oldValue.Status);
        }

        public PrimitivePropertyTracker<String> NameTracker { get; private set; }

        public VppTokenChangeTracker VppTokenTracker { get; private set; }

        public PrimitivePropertyTracker<String> CountryCodeTracker { get; private set; }

        public PrimitivePropertyTracker<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccountStatus> StatusTracker { get; private set; }

        public VppAccountChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>.Empty as VppAccountChange;
            }

            return new VppAccountChange(_oldValue, _getter == null ? _oldValue : _getter(), NameTracker.GetChange(), VppTokenTracker.GetChange(), CountryCodeTracker.GetChange(), StatusTracker.GetChange());
        }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || NameTracker.HasChanges || VppTokenTracker.HasChanges || CountryCodeTracker.HasChanges || StatusTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            NameTracker.Refresh();
            VppTokenTracker.Refresh();
            CountryCodeTracker.Refresh();
            StatusTracker.Refresh();
        }
    }

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class VppAccountsChangeTracker
    {
        private List<VppAccountChange> _changes;

        private bool _changesCalculated;

        private Collection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> _oldValues;

        private Dictionary<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount, VppAccountChangeTracker> _changeTrackers;

        private ICollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> _collection;

        private Func<ICollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>> _getter;

        private Boolean _isCollectionLoaded = true;

        internal VppAccountsChangeTracker(Func<ICollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>();
		    _changeTrackers = new Dictionary<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount, VppAccountChangeTracker>(ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>.Instance);
            _changes = new List<VppAccountChange>();
            Refresh();
        }

        public VppAccountChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new VppAccountChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new VppAccountChange[0];
            }

            return changes.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
		    _changes = new List<VppAccountChange>();
		    _oldValues.Clear();
		    _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);
                return;
            }

            foreach (Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount item in _collection)
            {
                _oldValues.Add(item);
                var entityBeingTracked = item;
                _changeTrackers.Add(entityBeingTracked, new VppAccountChangeTracker(entityBeingTracked));
            }
        }

        public bool HasChanges
        {
            get
            {
                var changes = CalculateChanges();
                return changes.Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> collection)
	    {
		    collection.Loaded += LazyCollectionLoaded;
	    }

	    private void DisableEventHandlerIfAny(ILazyLoadingCollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> collection)
	    {
		    if (collection == null)
		    {
			    return;
		    }

		    collection.Loaded -= LazyCollectionLoaded;
	    }

        private VppAccountChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
			    return _changes.ToArray();
            }

		    _changes = new List<VppAccountChange>();
            ICollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount> newCollection = _getter();
            if (newCollection == null)
            {
                newCollection = new List<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>();
            }

		    foreach (Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount item in _oldValues.Intersect(newCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>.Instance))
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newCollection, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>.Instance).Select(VppAccountChange.CreateAsRemoved));
            _changes.AddRange(newCollection.Except(_oldValues, ByReferenceEqualityComparer<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>.Instance).Select(VppAccountChange.CreateAsAdded));
            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(Object collection, EventArgs args)
	    {
		    _isCollectionLoaded = true;
		    DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model.VppAccount>);
		    Refresh();
	    }
    }

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleProductChange : Change<Dratavo.MobiControl.Entities.AppleProduct>
    {
        public AppleProductChange(Dratavo.MobiControl.Entities.AppleProduct appleProductOldValue, Dratavo.MobiControl.Entities.AppleProduct appleProductNewValue, Change<Dratavo.MobiControl.Entities.ProductType> productTypeChange, Change<String> bundleIdChange, Change<Int64> productIdChange, Change<String> nameChange, Change<String> publisherChange, Change<String> versionChange, Change<Nullable<Int32>> iconFileIdChange, Change<Nullable<Double>> priceChange, Change<Nullable<System.Boolean>> isIrrevocableChange, Change<Nullable<System.Boolean>> isDeviceAssignableChange)
            : base(appleProductOldValue, appleProductNewValue, ChangeType.Modification)
        {
            ProductTypeChange = productTypeChange;
            BundleIdChange = bundleIdChange;
            ProductIdChange = productIdChange;
            NameChange = nameChange;
            PublisherChange = publisherChange;
            VersionChange = versionChange;
            IconFileIdChange = iconFileIdChange;
            PriceChange = priceChange;
            IsIrrevocableChange = isIrrevocableChange;
            IsDeviceAssignableChange = isDeviceAssignableChange;
        }

        private AppleProductChange(Dratavo.MobiControl.Entities.AppleProduct appleProductOldValue, Dratavo.MobiControl.Entities.AppleProduct appleProductNewValue, ChangeType changeType)
            : base(appleProductOldValue, appleProductNewValue, changeType)
        {
            ProductTypeChange = Change<Dratavo.MobiControl.Entities.ProductType>.Empty;
            BundleIdChange = Change<String>.Empty;
            ProductIdChange = Change<Int64>.Empty;
            NameChange = Change<String>.Empty;
            PublisherChange = Change<String>.Empty;
            VersionChange = Change<String>.Empty;
            IconFileIdChange = Change<Nullable<Int32>>.Empty;
            PriceChange = Change<Nullable<Double>>.Empty;
            IsIrrevocableChange = Change<Nullable<System.Boolean>>.Empty;
            IsDeviceAssignableChange = Change<Nullable<System.Boolean>>.Empty;
        }

        public static AppleProductChange CreateAsAdded(Dratavo.MobiControl.Entities.AppleProduct appleProduct)
        {
            return new AppleProductChange(null, appleProduct, ChangeType.Addition);
        }

        public static AppleProductChange CreateAsRemoved(Dratavo.MobiControl.Entities.AppleProduct appleProduct)
        {
            return new AppleProductChange(appleProduct, null, ChangeType.Removal);
        }

        public Change<Dratavo.MobiControl.Entities.ProductType> ProductTypeChange { get; private set; }

        public Change<String> BundleIdChange { get; private set; }

        public Change<Int64> ProductIdChange { get; private set; }

        public Change<String> NameChange { get; private set; }

        public Change<String> PublisherChange { get; private set; }

        public Change<String> VersionChange { get; private set; }

        public Change<Nullable<Int32>> IconFileIdChange { get; private set; }

        public Change<Nullable<Double>> PriceChange { get; private set; }

        public Change<Nullable<System.Boolean>> IsIrrevocableChange { get; private set; }

        public Change<Nullable<System.Boolean>> IsDeviceAssignableChange { get; private set; }
    }

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleProductChangeTracker
    {
        private Dratavo.MobiControl.Entities.AppleProduct _oldValue;

        private readonly Func<Dratavo.MobiControl.Entities.AppleProduct> _getter;

        public AppleProductChangeTracker(Dratavo.MobiControl.Entities.AppleProduct appleProduct)
        {
            if (appleProduct == null)
            {
                throw new ArgumentNullException("appleProduct");
            }

            _oldValue = appleProduct;
            ProductTypeTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Entities.ProductType>(() => _oldValue == null ? default(Dratavo.MobiControl.Entities.ProductType) : _oldValue.ProductType);
            BundleIdTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.BundleId);
            ProductIdTracker = new PrimitivePropertyTracker<Int64>(() => _oldValue == null ? 0L : _oldValue.ProductId);
            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            PublisherTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Publisher);
            VersionTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Version);
            IconFileIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(() => _oldValue == null ? default(Nullable<Int32>) : _oldValue.IconFileId);
            PriceTracker = new PrimitivePropertyTracker<Nullable<Double>>(() => _oldValue == null ? default(Nullable<Double>) : _oldValue.Price);
            IsIrrevocableTracker = new PrimitivePropertyTracker<Nullable<System.Boolean>>(() => _oldValue == null ? default(Nullable<System.Boolean>) : _oldValue.IsIrrevocable);
            IsDeviceAssignableTracker = new PrimitivePropertyTracker<Nullable<System.Boolean>>(() => _oldValue == null ? default(Nullable<System.Boolean>) : _oldValue.IsDeviceAssignable);
        }

        public AppleProductChangeTracker(Func<Dratavo.MobiControl.Entities.AppleProduct> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();
            ProductTypeTracker = new PrimitivePropertyTracker<Dratavo.MobiControl.Entities.ProductType>(() => _oldValue == null ? default(Dratavo.MobiControl.Entities.ProductType) : _oldValue.ProductType);
            BundleIdTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.BundleId);
            ProductIdTracker = new PrimitivePropertyTracker<Int64>(() => _oldValue == null ? 0L : _oldValue.ProductId);
            NameTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Name);
            PublisherTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Publisher);
            VersionTracker = new PrimitivePropertyTracker<String>(() => _oldValue == null ? null : _oldValue.Version);
            IconFileIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(() => _oldValue == null ? default(Nullable<Int32>) : _oldValue.IconFileId);
            PriceTracker = new PrimitivePropertyTracker<Nullable<Double>>(() => _oldValue == null ? default(Nullable<Double>) : _oldValue.Price);
            IsIrrevocableTracker = new PrimitivePropertyTracker<Nullable<System.Boolean>>(() => _oldValue == null ? default(Nullable<System.Boolean>) : _oldValue.IsIrrevocable);
            IsDeviceAssignableTracker = new PrimitivePropertyTracker<Nullable<System.Boolean>>(() => _oldValue == null ? default(Nullable<System.Boolean>) : _oldValue.IsDeviceAssignable);
        }

        public PrimitivePropertyTracker<Dratavo.MobiControl.Entities.ProductType> ProductTypeTracker { get; private set; }

        public PrimitivePropertyTracker<String> BundleIdTracker { get; private set; }

        public PrimitivePropertyTracker<Int64> ProductIdTracker { get; private set; }

        public PrimitivePropertyTracker<String> NameTracker { get; private set; }

        public PrimitivePropertyTracker<String> PublisherTracker { get; private set; }

        public PrimitivePropertyTracker<String> VersionTracker { get; private set; }

        public PrimitivePropertyTracker<Nullable<Int32>> IconFileIdTracker { get; private set; }

        public PrimitivePropertyTracker<Nullable<Double>> PriceTracker { get; private set; }

        public PrimitivePropertyTracker<Nullable<System.Boolean>> IsIrrevocableTracker { get; private set; }

        public PrimitivePropertyTracker<Nullable<System.Boolean>> IsDeviceAssignableTracker { get; private set; }

        public AppleProductChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Dratavo.MobiControl.Entities.AppleProduct>.Empty as AppleProductChange;
            }

            return new AppleProductChange(_oldValue, _getter == null ? _oldValue : _getter(), ProductTypeTracker.GetChange(), BundleIdTracker.GetChange(), ProductIdTracker.GetChange(), NameTracker.GetChange(), PublisherTracker.GetChange(), VersionTracker.GetChange(), IconFileIdTracker.GetChange(), PriceTracker.GetChange(), IsIrrevocableTracker.GetChange(), IsDeviceAssignableTracker.GetChange());
        }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || ProductTypeTracker.HasChanges || BundleIdTracker.HasChanges || ProductIdTracker.HasChanges || NameTracker.HasChanges || PublisherTracker.HasChanges || VersionTracker.HasChanges || IconFileIdTracker.HasChanges || PriceTracker.HasChanges || IsIrrevocableTracker.HasChanges || IsDeviceAssignableTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            ProductTypeTracker.Refresh();
            BundleIdTracker.Refresh();
            ProductIdTracker.Refresh();
            NameTracker.Refresh();
            PublisherTracker.Refresh();
            VersionTracker.Refresh();
            IconFileIdTracker.Refresh();
            PriceTracker.Refresh();
            IsIrrevocableTracker.Refresh();
            IsDeviceAssignableTracker.Refresh();
        }
    }
}
