/*
 * Models a product in the local inventory: a package family name grouping its AppProductPackage
 * entries, with store data such as product key, license seats, category, alternate identifiers,
 * supported languages and last modification time. Each constructor chains down to the full
 * internal one. The two public constructors pass Id 0. The two short constructors take only a
 * family name and packages; they set the source to NonStore, the category to Unknown and every
 * other store field to null. ProductKey and LicenseInfo are small holders with private setters
 * used by the item, and the item's id is set once later through AssignId.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// Unknown is 0, so a default-initialised field of this type reads as Unknown.
    /// </summary>
    public enum InventorySource
    {
        Unknown = 0,
        AppStore = 1,
        NonStore = 2
    }

    public class ProductKey
    {
        public ProductKey( string productId, string skuId)
        {
            ProductId = productId;
            SkuId = skuId;
        }

        public string ProductId { get; private set; }
        public string SkuId { get; private set; }
    }

    /// <summary>
    /// Implicit values are None 0, Online 1 and Offline 2, so None is the default value.
    /// </summary>
    public enum LicenseType
    {
        None,
        Online,
        Offline
    }

    /// <summary>
    /// Holds seat counts and the license kind behind private setters, so the values are fixed at
    /// construction.
    /// </summary>
    public class LicenseInfo
    {
        public LicenseInfo(
            long availableSeats,
            long seatCapacity,
            LicenseType licenseType)
        {
            AvailableSeats = availableSeats;
            SeatCapacity = seatCapacity;
            LicenseType = licenseType;
        }

        public LicenseType LicenseType { get; private set; }
        public long AvailableSeats { get; private set; }
        public long SeatCapacity { get; private set; }
    }

    /// <summary>
    /// Each member has an explicit value from 0 to 16, so its number stays the same if members are
    /// reordered. Unknown at 0 is also the default.
    /// </summary>
    public enum Category
    {
        Unknown = 0,

        ActionAndAdventure = 1,
        BooksAndReference = 2,
        Business = 3,
        Education = 4,
        Entertainment = 5,
        HealthAndFitness = 6,

        FamilyAndKids = 7,
        Lifestyle = 8,
        Music = 9,
        NavigationAndMaps = 10,
        NewsAndWeather = 11,
        PhotoAndVideo = 12,
        Productivity = 13,

        PuzzleAndTrivia = 14,
        Sports = 15,
        UtilitiesAndTools = 16,
    }

    public class InventoryItem : IIdentityAssignable, IIdentifiable
    {
        public InventoryItem( string packageFamilyName, ICollection<AppProductPackage> packages )
            : this( 0, packageFamilyName, packages )
        {
        }

        public InventoryItem(
            InventorySource inventorySource,
            string packageFamilyName,
            ProductKey productKey,
            LicenseInfo license,
            DateTime? lastModified,
            string publisherId,
            Category category,
            ICollection<AlternateIdentifier> alternateIds,
            ICollection<string> supportedLanguages,
            string packageSetId,
            ICollection<AppProductPackage> packages )
            : this(
                0,
                inventorySource,
                packageFamilyName,
                productKey,
                license,
                lastModified,
                publisherId,
                category,
                alternateIds,
                supportedLanguages,
                packageSetId,
                packages )
        {
        }

        /// <summary>
        /// The id-less public constructor chains here with 0. ProductKey, LicenseInfo, AlternateIds
        /// and SupportedLanguages end up null rather than empty, so code reading such an item must
        /// allow for null.
        /// </summary>
        internal InventoryItem( int id, string packageFamilyName, ICollection<AppProductPackage> packages )
            : this(
                id,
                InventorySource.NonStore,
                packageFamilyName,
                null,
                null,
                null,
                null,
                Category.Unknown,
                null,
                null,
                null,
                packages )
        {
        }

        internal InventoryItem(
            int id,
            InventorySource inventorySource,
            string packageFamilyName,
            ProductKey productKey,
            LicenseInfo licenseInfo,
            DateTime? lastModified,
            string publisherId,
            Category category,
            ICollection<AlternateIdentifier> alternateIds,
            ICollection<string> supportedLanguages,
            string packageSetId,
            ICollection<AppProductPackage> packages )
        {
            Id = id;
            InventorySource = inventorySource;
            PackageFamilyName = packageFamilyName;
            ProductKey = productKey;
            LicenseInfo = licenseInfo;
            LastModified = lastModified;
            PublisherId = publisherId;
            Category = category;
            AlternateIds = alternateIds;
            SupportedLanguages = supportedLanguages;
            PackageSetId = packageSetId;
            // Only the package collection goes through AsWritable. AlternateIds and
            // SupportedLanguages keep the references passed in.
            Packages = packages.AsWritable();
        }

        public int Id { get; private set; }
        public InventorySource InventorySource { get; private set; }
        public string PackageFamilyName { get; private set; }
        public ProductKey ProductKey { get; private set; }
        public LicenseInfo LicenseInfo { get; private set; }
        public DateTime? LastModified { get; private set; }
        public string PublisherId { get; private set; }
        public Category Category { get; private set; }
        public ICollection<AlternateIdentifier> AlternateIds { get; private set; }
        public ICollection<string> SupportedLanguages { get; private set; }
        public string PackageSetId { get; private set; }
        public ICollection<AppProductPackage> Packages { get; private set; }

        /// <summary>
        /// Example: a new item has Id 0. AssignId(5) sets it to 5, a later AssignId(7) throws
        /// InternalLogicException naming the family name, and AssignId(0) always throws
        /// ArgumentException.
        /// </summary>
        void IIdentityAssignable.AssignId( int id )
        {
            if ( id <= 0 )
            {
                throw new ArgumentException( "Id must be a positive number" );
            }
            if ( Id > 0 )
            {
                throw new InternalLogicException( "Cannot assign Id. Inventory Item '{0}' already has one.", PackageFamilyName );
            }
            Id = id;
        }
    }
}
