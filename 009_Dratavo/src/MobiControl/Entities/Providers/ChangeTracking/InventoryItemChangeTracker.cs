using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class InventoryItemChangeTracker
    {
        private readonly Func<InventoryItem> _getter;
        private InventoryItem _oldValue;

        public InventoryItemChangeTracker(InventoryItem inventoryItem)
        {
            if (inventoryItem == null)
            {
                throw new ArgumentNullException("inventoryItem");
            }

            _oldValue = inventoryItem;

            PackageFamilyNameTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PackageFamilyName;
            });

            ProductKeyTracker = new ProductKeyChangeTracker(() =>
            {
                return _oldValue.ProductKey;
            });

            LicenseInfoTracker = new LicenseInfoChangeTracker(() =>
            {
                return _oldValue.LicenseInfo;
            });

            LastModifiedTracker = new PrimitivePropertyTracker<DateTime?>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.LastModified;
            });

            PublisherIdTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PublisherId;
            });

            AlternateIdsTracker = new AlternateIdentifiersChangeTracker(() =>
            {
                return _oldValue.AlternateIds;
            });

            SupportedLanguagesTracker = new PrimitiveCollectionPropertyTracker<string>(() =>
            {
                return _oldValue.SupportedLanguages;
            });

            PackageSetIdTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PackageSetId;
            });

            PackagesTracker = new AppProductPackagesChangeTracker(() =>
            {
                return _oldValue.Packages;
            });
        }

        public InventoryItemChangeTracker(Func<InventoryItem> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
            _oldValue = getter();

            PackageFamilyNameTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PackageFamilyName;
            });

            ProductKeyTracker = new ProductKeyChangeTracker(() =>
            {
                return _oldValue == null ? null : _oldValue.ProductKey;
            });

            LicenseInfoTracker = new LicenseInfoChangeTracker(() =>
            {
                return _oldValue == null ? null : _oldValue.LicenseInfo;
            });

            LastModifiedTracker = new PrimitivePropertyTracker<DateTime?>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.LastModified;
            });

            PublisherIdTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PublisherId;
            });

            AlternateIdsTracker = new AlternateIdentifiersChangeTracker(() =>
            {
                return _oldValue == null ? null : _oldValue.AlternateIds;
            });

            SupportedLanguagesTracker = new PrimitiveCollectionPropertyTracker<string>(() =>
            {
                return _oldValue == null ? null : _oldValue.SupportedLanguages;
            });

            PackageSetIdTracker = new PrimitivePropertyTracker<string>(() =>
            {
                if(_oldValue == null)
                {
                	return null;
                }
                return _oldValue.PackageSetId;
            });

            PackagesTracker = new AppProductPackagesChangeTracker(() =>
            {
                return _oldValue == null ? null : _oldValue.Packages;
            });
        }

        public PrimitivePropertyTracker<string> PackageFamilyNameTracker { get; private set; }

        public ProductKeyChangeTracker ProductKeyTracker { get; private set; }

        public LicenseInfoChangeTracker LicenseInfoTracker { get; private set; }

        public PrimitivePropertyTracker<DateTime?> LastModifiedTracker { get; private set; }

        public PrimitivePropertyTracker<string> PublisherIdTracker { get; private set; }

        public AlternateIdentifiersChangeTracker AlternateIdsTracker { get; private set; }

        public PrimitiveCollectionPropertyTracker<string> SupportedLanguagesTracker { get; private set; }

        public PrimitivePropertyTracker<string> PackageSetIdTracker { get; private set; }

        public AppProductPackagesChangeTracker PackagesTracker { get; private set; }

        public InventoryItemChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<InventoryItem>.Empty as InventoryItemChange;
            }

            return new InventoryItemChange(_oldValue, _getter == null ? _oldValue : _getter(), PackageFamilyNameTracker.GetChange(), ProductKeyTracker.GetChange(), LicenseInfoTracker.GetChange(), LastModifiedTracker.GetChange(), PublisherIdTracker.GetChange(), AlternateIdsTracker.GetChanges(), SupportedLanguagesTracker.GetChanges(), PackageSetIdTracker.GetChange(), PackagesTracker.GetChanges());
        }

        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) || PackageFamilyNameTracker.HasChanges || ProductKeyTracker.HasChanges || LicenseInfoTracker.HasChanges || LastModifiedTracker.HasChanges || PublisherIdTracker.HasChanges || AlternateIdsTracker.HasChanges || SupportedLanguagesTracker.HasChanges || PackageSetIdTracker.HasChanges || PackagesTracker.HasChanges;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            PackageFamilyNameTracker.Refresh();
            ProductKeyTracker.Refresh();
            LicenseInfoTracker.Refresh();
            LastModifiedTracker.Refresh();
            PublisherIdTracker.Refresh();
            AlternateIdsTracker.Refresh();
            SupportedLanguagesTracker.Refresh();
            PackageSetIdTracker.Refresh();
            PackagesTracker.Refresh();
        }
    }
}
