using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppProductPackageChange : Change<AppProductPackage>
    {
        private AppProductPackageChange(AppProductPackage appProductPackageOldValue, AppProductPackage appProductPackageNewValue, ChangeType changeType)
                    : base(appProductPackageOldValue, appProductPackageNewValue, changeType)
        {
            PackageFullNameChange = Change<string>.Empty;
            PackageIdentityNameChange = Change<string>.Empty;
            PackageIdChange = Change<string>.Empty;
            IconFileIdChange = Change<int>.Empty;
            PackageFileIdChange = Change<int>.Empty;
            VersionChange = Change<string>.Empty;
            MinOsVersionChange = Change<long>.Empty;
            SigningCertificateHashChange = Change<string>.Empty;
            ContentIdChange = Change<string>.Empty;
            StoreLocationChange = Change<Uri>.Empty;
            FileSizeChange = Change<int>.Empty;
            DependencesChanges = new AppProductPackageChange[0];
            DescriptionChange = Change<string>.Empty;

        }

        public AppProductPackageChange(AppProductPackage appProductPackageOldValue, AppProductPackage appProductPackageNewValue, Change<string> packageFullNameChange, Change<string> packageIdentityNameChange, Change<string> packageIdChange, Change<int> iconFileIdChange, Change<int> packageFileIdChange, Change<string> versionChange, Change<long> minOsVersionChange, Change<string> signingCertificateHashChange, Change<string> contentIdChange, Change<Uri> storeLocationChange, Change<int> fileSizeChange, AppProductPackageChange[] dependencesChanges, Change<string> descriptionChange)
                    : base(appProductPackageOldValue, appProductPackageNewValue, ChangeType.Modified)
        {
            PackageFullNameChange = packageFullNameChange;
            PackageIdentityNameChange = packageIdentityNameChange;
            PackageIdChange = packageIdChange;
            IconFileIdChange = iconFileIdChange;
            PackageFileIdChange = packageFileIdChange;
            VersionChange = versionChange;
            MinOsVersionChange = minOsVersionChange;
            SigningCertificateHashChange = signingCertificateHashChange;
            ContentIdChange = contentIdChange;
            StoreLocationChange = storeLocationChange;
            FileSizeChange = fileSizeChange;
            DependencesChanges = dependencesChanges;
            DescriptionChange = descriptionChange;
        }

        public static AppProductPackageChange CreateAsAdded(AppProductPackage appProductPackage)
        {
            return new AppProductPackageChange(null, appProductPackage, ChangeType.Added);
        }
        
        public static AppProductPackageChange CreateAsRemoved(AppProductPackage appProductPackage)
        {
            return new AppProductPackageChange(appProductPackage, null, ChangeType.Removed);
        }

        public Change<string> PackageFullNameChange { get; private set; }

        public Change<string> PackageIdentityNameChange { get; private set; }

        public Change<string> PackageIdChange { get; private set; }

        public Change<int> IconFileIdChange { get; private set; }

        public Change<int> PackageFileIdChange { get; private set; }

        public Change<string> VersionChange { get; private set; }

        public Change<long> MinOsVersionChange { get; private set; }

        public Change<string> SigningCertificateHashChange { get; private set; }

        public Change<string> ContentIdChange { get; private set; }

        public Change<Uri> StoreLocationChange { get; private set; }

        public Change<int> FileSizeChange { get; private set; }

        public AppProductPackageChange[] DependencesChanges { get; private set; }

        public Change<string> DescriptionChange { get; private set; }
    }
}
