using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
        [GeneratedCode("T4 Template Generator", "1.0")]
        public class AppProductPackageChangeTracker
        {
            private AppProductPackage _oldValue;
            private readonly Func<AppProductPackage> _getter;

            public AppProductPackageChangeTracker(AppProductPackage appProductPackage)
            {
                if (appProductPackage == null)
                    throw new ArgumentNullException("appProductPackage");

                _oldValue = appProductPackage;

                PackageFullNameTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageFullName));
                PackageIdentityNameTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageIdentityName));
                PackageIdTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageId));
                IconFileIdTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.IconFileId));
                PackageFileIdTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.PackageFileId));
                VersionTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.Version));
                MinOsVersionTracker = new PrimitivePropertyTracker<Int64>((() => _oldValue == null ? 0 : _oldValue.MinOsVersion));
                SigningCertificateHashTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.SigningCertificateHash));
                ContentIdTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.ContentId));
                StoreLocationTracker = new PrimitivePropertyTracker<Uri>((() => _oldValue == null ? null : _oldValue.StoreLocation));
                FileSizeTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.FileSize));
                DependencesTracker = new AppProductPackagesChangeTracker(() => _oldValue.Dependences);
                DescriptionTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.Description));
            }

            public AppProductPackageChangeTracker(Func<AppProductPackage> getter)
            {
                if (getter == null)
                    throw new ArgumentNullException("getter");
                _getter = getter;

                _oldValue = getter();

                PackageFullNameTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageFullName));
                PackageIdentityNameTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageIdentityName));
                PackageIdTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.PackageId));
                IconFileIdTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.IconFileId));
                PackageFileIdTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.PackageFileId));
                VersionTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.Version));
                MinOsVersionTracker = new PrimitivePropertyTracker<Int64>((() => _oldValue == null ? 0 : _oldValue.MinOsVersion));
                SigningCertificateHashTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.SigningCertificateHash));
                ContentIdTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.ContentId));
                StoreLocationTracker = new PrimitivePropertyTracker<Uri>((() => _oldValue == null ? null : _oldValue.StoreLocation));
                FileSizeTracker = new PrimitivePropertyTracker<Int32>((() => _oldValue == null ? 0 : _oldValue.FileSize));
                DependencesTracker = new AppProductPackagesChangeTracker(() => _oldValue == null ? null : _oldValue.Dependences);
                DescriptionTracker = new PrimitivePropertyTracker<String>((() => _oldValue == null ? null : _oldValue.Description));
            }

            public PrimitivePropertyTracker<String> PackageFullNameTracker { get; private set; }
            public PrimitivePropertyTracker<String> PackageIdentityNameTracker { get; private set; }
            public PrimitivePropertyTracker<String> PackageIdTracker { get; private set; }
            public PrimitivePropertyTracker<Int32> IconFileIdTracker { get; private set; }
            public PrimitivePropertyTracker<Int32> PackageFileIdTracker { get; private set; }
            public PrimitivePropertyTracker<String> VersionTracker { get; private set; }
            public PrimitivePropertyTracker<Int64> MinOsVersionTracker { get; private set; }
            public PrimitivePropertyTracker<String> SigningCertificateHashTracker { get; private set; }
            public PrimitivePropertyTracker<String> ContentIdTracker { get; private set; }
            public PrimitivePropertyTracker<Uri> StoreLocationTracker { get; private set; }
            public PrimitivePropertyTracker<Int32> FileSizeTracker { get; private set; }
            public AppProductPackagesChangeTracker DependencesTracker { get; private set; }
            public PrimitivePropertyTracker<String> DescriptionTracker { get; private set; }

            /// <summary>
            ///     Gets the change between an old value the AppProductPackage object and its current state.
            /// </summary>
            /// <returns>An AppProductPackageChange or an empty change instance if no change.</returns>
            public AppProductPackageChange GetChange()
            {
                if (!HasChanges)
                    return Change<AppProductPackage>.Empty as AppProductPackageChange;

                return new AppProductPackageChange
                (
                    _oldValue,
                    _getter == null ? _oldValue : _getter(),
                    PackageFullNameTracker.GetChange(),
                    PackageIdentityNameTracker.GetChange(),
                    PackageIdTracker.GetChange(),
                    IconFileIdTracker.GetChange(),
                    PackageFileIdTracker.GetChange(),
                    VersionTracker.GetChange(),
                    MinOsVersionTracker.GetChange(),
                    SigningCertificateHashTracker.GetChange(),
                    ContentIdTracker.GetChange(),
                    StoreLocationTracker.GetChange(),
                    FileSizeTracker.GetChange(),
                    DependencesTracker.GetChanges(),
                    DescriptionTracker.GetChange()
                );
            }

            /// <summary>
            ///     Gets a value indicating whether any property in the AppProductPackage has been changed or not.
            /// </summary>
            public Boolean HasChanges

            {
                get
                {
                    if (_getter != null && !ReferenceEquals(_oldValue, _getter()))
                        return true;

                    return PackageFullNameTracker.HasChanges ||
                           PackageIdentityNameTracker.HasChanges ||
                           PackageIdTracker.HasChanges ||
                           IconFileIdTracker.HasChanges ||
                           PackageFileIdTracker.HasChanges ||
                           VersionTracker.HasChanges ||
                           MinOsVersionTracker.HasChanges ||
                           SigningCertificateHashTracker.HasChanges ||
                           ContentIdTracker.HasChanges ||
                           StoreLocationTracker.HasChanges ||
                           FileSizeTracker.HasChanges ||
                           DependencesTracker.HasChanges ||
                           DescriptionTracker.HasChanges;
                }
            }

            /// <summary>
            ///     Marks the property as not changed.
            /// </summary>
            public void Refresh()
            {
                if (_getter != null)
                    _oldValue = _getter();

                PackageFullNameTracker.Refresh();
                PackageIdentityNameTracker.Refresh();
                PackageIdTracker.Refresh();
                IconFileIdTracker.Refresh();
                PackageFileIdTracker.Refresh();
                VersionTracker.Refresh();
                MinOsVersionTracker.Refresh();
                SigningCertificateHashTracker.Refresh();
                ContentIdTracker.Refresh();
                StoreLocationTracker.Refresh();
                FileSizeTracker.Refresh();
                DependencesTracker.Refresh();
                DescriptionTracker.Refresh();
            }
        }
}
