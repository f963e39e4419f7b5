/*
 * Describes one application package: its identity names, format, stored icon and package file ids,
 * version, signing hash, store location, size, the platforms and processor architectures it
 * supports as flag sets, and the packages it depends on. The public constructor builds a package
 * with Id 0 by chaining to the internal one, which also accepts an existing id. A new package gets
 * its id later, once, through the explicit IIdentityAssignable.AssignId implementation. Every
 * property has a private setter, so after construction no property can be reassigned except Id
 * through AssignId.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in order, so inserting a member before Xap would
    /// change its number.
    /// </summary>
    public enum PackageFormatType
    {
        Appx,
        AppxBundle,
        Xap
    }

    /// <summary>
    /// Values combine bitwise. WindowsUniversal is WindowsDesktop | WindowsMobile, that is 0x8 |
    /// 0x4 = 12, so a package marked universal tests true for both of those flags. WindowsTeam at
    /// 16 is a separate bit.
    /// </summary>
    [Flags]
    public enum PlatformTypes
    {
        None = 0,
        Windows8x = 0x1,
        WindowsPhone8x = 0x2,
        WindowsMobile = 0x4,
        WindowsDesktop = 0x8,
        WindowsUniversal = WindowsDesktop | WindowsMobile,
        WindowsTeam = 16
    }

    /// <summary>
    /// None is 0 as the first member, and Neutral is ARM | X86 | X64 = 7, so a check such as
    /// (Architectures &amp; X64) != 0 is also true for a neutral package.
    /// </summary>
    [Flags]
    public enum ProcessorArchitectures
    {
        None,
        ARM = 0x01,
        X86 = 0x02,
        X64 = 0x04,
        Neutral = ARM | X86 | X64
    }

    public class AppProductPackage : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Passes 0 as the id, so the package has no id until AssignId gives it one.
        /// </summary>
        public AppProductPackage(
            string displayName,
            string packageFullName,
            string packageIdentityName,
            string packageId,
            PackageFormatType packageFormat,
            int iconFileId,
            int packageFileId,
            string version,
            long minOsVersion,
            string signingCertificateHash,
            string contentId,
            Uri storeLocation,
            int fileSize,
            PlatformTypes platforms,
            ProcessorArchitectures architectures,
            string description,
            ICollection<AppProductPackage> dependences
        ) : this(
            0,
            displayName,
            packageFullName,
            packageIdentityName,
            packageId,
            packageFormat,
            iconFileId,
            packageFileId,
            version,
            minOsVersion,
            signingCertificateHash,
            contentId,
            storeLocation,
            fileSize,
            platforms,
            architectures,
            description,
            dependences)
        {
        }

        internal AppProductPackage(
            int id,
            string displayName,
            string packageFullName,
            string packageIdentityName,
            string packageId,
            PackageFormatType packageFormat,
            int iconFileId,
            int packageFileId,
            string version,
            long minOsVersion,
            string signingCertificateHash,
            string contentId,
            Uri storeLocation,
            int fileSize,
            PlatformTypes platforms,
            ProcessorArchitectures architectures,
            string description,
            ICollection<AppProductPackage> dependences)
        {
            Id = id;
            // The full name is the only argument checked here. Null or empty throws
            // ArgumentException, while the other strings, the Uri and the dependency collection
            // are stored as given or through AsWritable.
            if ( String.IsNullOrEmpty( packageFullName ) )
            {
                throw new ArgumentException( "Package Full Name expected");
            }
            DisplayName = displayName;
            PackageFullName = packageFullName;
            PackageIdentityName = packageIdentityName;
            PackageId = packageId;
            PackageFormat = packageFormat;
            IconFileId = iconFileId;
            PackageFileId = packageFileId;
            Version = version;
            MinOsVersion = minOsVersion;
            SigningCertificateHash = signingCertificateHash;
            ContentId = contentId;
            StoreLocation = storeLocation;
            FileSize = fileSize;
            Platforms = platforms;
            Architectures = architectures;
            Description = description;
            Dependences = dependences.AsWritable();
        }

        public int Id { get; private set; }
        public string DisplayName { get; private set; }
        public string PackageFullName { get; private set; }
        public string PackageIdentityName { get; private set; }
        //for metro apps this is PackageFamilyName, for XAPs (digital locker templates) this is ProductId
        public string PackageId { get; private set; }
        public PackageFormatType PackageFormat { get; private set; }
        public int IconFileId { get; private set; }
        public int PackageFileId { get; private set; }
        public string Version { get; private set; }
        public long MinOsVersion { get; private set; }
        public string SigningCertificateHash { get; private set; }
        //for metro apps this is AnonProductId, for XAPs (digital locker templates) this is SkuId
        public string ContentId { get; private set; }
        public Uri StoreLocation { get; private set; }
        public int FileSize { get; private set; }
        public PlatformTypes Platforms { get; private set; }
        public ProcessorArchitectures Architectures { get; private set; }
        public string Description { get; private set; }
        public ICollection<AppProductPackage> Dependences { get; private set; }

        /// <summary>
        /// The argument is checked before the current Id, so a non-positive id is rejected with
        /// ArgumentException even on a package that already has one. A positive id on a package
        /// whose Id is already above 0 throws InternalLogicException.
        /// </summary>
        void IIdentityAssignable.AssignId( int id )
        {
            if ( id <= 0 )
            {
                throw new ArgumentException( "Id must be a positive number" );
            }
            if ( Id > 0 )
            {
                throw new InternalLogicException( "Cannot assign Id. Inventory Item '{0}' already has one.", PackageFullName );
            }
            Id = id;
        }
    }
}
