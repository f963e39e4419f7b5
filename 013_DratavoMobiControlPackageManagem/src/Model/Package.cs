namespace Dratavo.MobiControl.PackageManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Extensions;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Encapsulates Package in MobiControl entity.
    /// </summary>
    public class Package : IIdentityAssignable, IIdentifiable, ICatalogueItem, ICanAssignCatalogueNumber
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Package" /> class.
        /// </summary>
        /// <param name="referenceId">The reference identifier.</param>
        /// <param name="deviceFamily">The device family.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="lastModifiedBy">The last modified by.</param>
        public Package(string referenceId, DeviceFamily deviceFamily, string name, string description, int lastModifiedBy)
            : this(0, 0, referenceId, deviceFamily, name, description, null, DateTime.UtcNow, lastModifiedBy, DateTime.UtcNow, lastModifiedBy, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Package" /> class.
        /// </summary>
        /// <param name="id">The package Id.</param>
        /// <param name="catalogueNumber">The catalogue number.</param>
        /// <param name="referenceId">The reference identifier.</param>
        /// <param name="deviceFamily">The device family.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="packageVersions">The package versions.</param>
        /// <param name="lastModified">The last modified.</param>
        /// <param name="lastModifiedBy">The last modified by.</param>
        /// <param name="createdDate">The created date.</param>
        /// <param name="createdBy">The created by.</param>
        /// <param name="isDeleted">if set to <c>true</c> [is deleted].</param>
        /// <exception cref="Dratavo.MobiControl.Exceptions.BusinessLogicException">
        /// Missing mandatory parameter referenceId
        /// or
        /// invalid device family
        /// or
        /// missing mandatory parameter name.
        /// </exception>
        internal Package(
            int id,
            int catalogueNumber,
            string referenceId,
            DeviceFamily deviceFamily,
            string name,
            string description,
            ICollection<PackageVersion> packageVersions,
            DateTime? lastModified,
            int? lastModifiedBy,
            DateTime createdDate,
            int createdBy,
            bool isDeleted)
        {
            // Validation runs before any field is set, so a rejected package never exists in a
            // half-built state. A reference id made only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(referenceId))
            {
                throw BusinessLogicException.MissingMandatoryParameter("referenceId");
            }

            // DeviceFamily.NotSpecified is rejected because a package must belong to a real device family;
            // every other value is accepted here.
            if (deviceFamily == DeviceFamily.NotSpecified)
            {
                throw BusinessLogicException.ParameterHasInvalidValue("Device family", deviceFamily.ToString());
            }

            // Like referenceId, a name that is null, empty or only whitespace is treated as
            // missing and raises a business logic error.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw BusinessLogicException.MissingMandatoryParameter("name");
            }

            // An id or catalogue number of 0 marks a package not yet stored; the public
            // constructor passes 0 for both so that AssignId and AssignCatalogueNumber can set
            // them later.
            this.Id = id;
            this.CatalogueNumber = catalogueNumber;
            this.Name = name;
            this.ReferenceId = referenceId;
            this.Description = description;
            this.DeviceFamily = deviceFamily;

            // The incoming collection goes through AsWritable so that PackageVersions can later
            // take new versions; the public constructor passes null here.
            this.PackageVersions = packageVersions.AsWritable();
            this.LastModified = lastModified;
            this.LastModifiedBy = lastModifiedBy;
            this.CreatedBy = createdBy;
            this.CreatedDate = createdDate;
            this.IsDeleted = isDeleted;
        }

        /// <summary>
        /// Gets the package Id.
        /// </summary>
        /// <value>
        /// The package id.
        /// </value>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the type of the catalogue item.
        /// </summary>
        /// <value>
        /// The type of the catalogue item.
        /// </value>
        public CatalogueItemType CatalogueItemType
        {
            get { return CatalogueItemType.Package; }
        }

        /// <summary>
        /// Gets the catalogue number.
        /// </summary>
        /// <value>
        /// The catalogue number.
        /// </value>
        public int CatalogueNumber { get; private set; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the reference identifier.
        /// </summary>
        /// <value>
        /// The reference identifier.
        /// </value>
        public string ReferenceId { get; private set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; private set; }

        /// <summary>
        /// Gets the LastModified
        /// </summary>
        public DateTime? LastModified { get; private set; }

        /// <summary>
        /// Gets the LastModifiedBy
        /// </summary>
        public int? LastModifiedBy { get; private set; }

        /// <summary>
        /// Gets the CreatedDate
        /// </summary>
        public DateTime CreatedDate { get; private set; }

        /// <summary>
        /// Gets the CreatedBy
        /// </summary>
        public int CreatedBy { get; private set; }

        /// <summary>
        /// Gets the IsDeleted
        /// </summary>
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>
        /// The device family.
        /// </value>
        public DeviceFamily DeviceFamily { get; private set; }

        /// <summary>
        /// Gets the package versions.
        /// </summary>
        /// <value>
        /// The package versions.
        /// </value>
        public ICollection<PackageVersion> PackageVersions { get; private set; }

        /// <summary>
        /// Gets active versions for the packages.
        /// </summary>
        public IEnumerable<PackageVersion> ActivePackageVersions
        {
            // Deleted versions are filtered out, and ToArray takes a snapshot, so each read of
            // this property reflects the collection at that moment.
            get { return this.PackageVersions.Where(pv => !pv.IsDeleted).ToArray(); }
        }

        /// <summary>
        /// Gets the last version.
        /// </summary>
        /// <value>
        /// The last version.
        /// </value>
        public PackageVersion LastVersion
        {
            get
            {
                // Ordering uses PackageVersionComparer instead of string order, so "1.10" ranks
                // above "1.9". Returns null when every version is deleted or none exist, and
                // throws if any active BuildVersion is not in "a.b" form.
                return this.ActivePackageVersions.OrderByDescending(v => v.BuildVersion, new PackageVersionComparer()).FirstOrDefault();
            }
        }

        void IIdentityAssignable.AssignId(int id)
        {
            // The id must be positive because 0 is the marker for "not yet assigned".
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An id can be assigned only once; a second call fails even with the same value, so
            // the identity of a stored package cannot change.
            if (this.Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Package '{0}' already has one.", this.Name);
            }

            this.Id = id;
        }

        /// <summary>
        /// Assigns the catalogue number.
        /// </summary>
        /// <param name="catalogueNumber">The catalogue number.</param>
        public void AssignCatalogueNumber(int catalogueNumber)
        {
            // The same one-time rule as AssignId applies: the number must be positive, and 0 means
            // "none yet".
            if (catalogueNumber <= 0)
            {
                throw new ArgumentException("Catalogue Number must be a positive number");
            }

            if (this.CatalogueNumber > 0)
            {
                throw new InternalLogicException("Package already has catalogue number");
            }

            this.CatalogueNumber = catalogueNumber;
        }

        /// <summary>
        /// Gets the package version by build version.
        /// </summary>
        /// <param name="buildVersion"> The build version. </param>
        /// <returns> The package version. </returns>
        public PackageVersion GetPackageVersionByBuildVersion(string buildVersion)
        {
            // This uses exact ordinal string equality and includes deleted versions, so "1.01"
            // does not match "1.1". Returns null when nothing matches.
            return this.PackageVersions.FirstOrDefault(v => v.BuildVersion == buildVersion);
        }

        /// <summary>
        /// Delete the entity
        /// </summary>
        /// <param name="userId">User's id</param>
        public void Delete(int userId)
        {
            // This is a soft delete: the package and its versions stay in memory and only the flag
            // and audit fields change. Versions are not marked deleted here.
            this.IsDeleted = true;
            this.LastModifiedBy = userId;
            this.LastModified = DateTime.UtcNow;
        }
    }
}
