/*
 * Models a catalogue entry that is checked when it is built and afterwards changes only through
 * its own methods, since every property has a private setter. The public constructor fills in
 * creation and modification stamps for a new item and passes them to the full internal
 * constructor, which validates the type, name and reference id. A new item starts with catalogue
 * number 0 until AssignCatalogueNumber gives it one. UpdateAccessControlList merges a new list
 * into the held one, matching entries by PrincipalId, and then restamps the modification time and
 * user.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class CatalogueItem : Dratavo.MobiControl.Entities.ICatalogueItem
    {
        /// <summary>
        /// A null or empty referenceId is replaced by a fresh GUID string. The creator also becomes
        /// the last modifier, and the catalogue number starts at 0.
        /// </summary>
        public CatalogueItem(
            Dratavo.MobiControl.Entities.CatalogueItemType catalogueItemType,
            string referenceId,
            string name,
            string description,
            int createdBy)
            : this(0, catalogueItemType, string.IsNullOrEmpty(referenceId) ? Guid.NewGuid().ToString() : referenceId,
                name, description, new DateTime?(DateTime.UtcNow), new int?(createdBy), DateTime.UtcNow, createdBy, false, null)
        {
        }

        internal CatalogueItem(
            int catalogueNumber,
            Dratavo.MobiControl.Entities.CatalogueItemType catalogueItemType,
            string referenceId,
            string name,
            string description,
            DateTime? lastModified,
            int? lastModifiedBy,
            DateTime createdDate,
            int createdBy,
            bool isDeleted,
            ICollection<Dratavo.MobiControl.Entities.UserAccessControlEntry> accessControlList)
        {
            if (catalogueItemType == Dratavo.MobiControl.Entities.CatalogueItemType.NotSpecified)
            {
                throw new ArgumentException("catalogueItemType cannot be not specified!", "catalogueItemType");
            }

            // Names and reference ids made only of whitespace are rejected along with null or
            // empty ones.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw BusinessLogicException.MissingMandatoryParameter("name");
            }

            if (string.IsNullOrWhiteSpace(referenceId))
            {
                throw BusinessLogicException.MissingMandatoryParameter("referenceId");
            }

            this.CatalogueNumber = catalogueNumber;
            this.CatalogueItemType = catalogueItemType;
            this.ReferenceId = referenceId;
            this.Name = name;
            this.Description = description;
            this.LastModified = lastModified;
            this.LastModifiedBy = lastModifiedBy;
            this.CreatedBy = createdBy;
            this.CreatedDate = createdDate;
            this.IsDeleted = isDeleted;
            // A read-only incoming collection is copied into a new list, because
            // UpdateAccessControlList later calls Add and Remove on this collection. A null
            // collection becomes an empty list, and a writable one is kept as the same instance.
            this.AccessControlList = accessControlList == null
                ? new List<Dratavo.MobiControl.Entities.UserAccessControlEntry>()
                : accessControlList.IsReadOnly
                    ? accessControlList.ToList()
                    : accessControlList;
        }

        public int CatalogueNumber { get; private set; }

        public Dratavo.MobiControl.Entities.CatalogueItemType CatalogueItemType { get; private set; }

        public string ReferenceId { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public DateTime? LastModified { get; private set; }

        public int? LastModifiedBy { get; private set; }

        public DateTime CreatedDate { get; private set; }

        public int CreatedBy { get; private set; }

        public bool IsDeleted { get; private set; }

        public ICollection<Dratavo.MobiControl.Entities.UserAccessControlEntry> AccessControlList { get; private set; }

        /// <summary>
        /// Replaces the held entries with the given ones, keyed by PrincipalId. Example: if the
        /// held principals are 1 and 2 and the new principals are 2 and 3, the entry for 1 is
        /// removed, the new entry for 3 is added, and the held entry for 2 is swapped for the new
        /// one.
        /// </summary>
        public void UpdateAccessControlList(ICollection<Dratavo.MobiControl.Entities.UserAccessControlEntry> accessControlList, int userId)
        {
            // An empty list is rejected with the same exception as null, so a list can never be
            // cleared through this method.
            if (accessControlList == null || accessControlList.Count == 0)
            {
                throw new ArgumentNullException(nameof(accessControlList));
            }

            if (accessControlList.Any(ace => ace.CatalogueNumber != CatalogueNumber))
            {
                throw new InternalLogicException(
                    "Access control list contains entries with wrong catalogue item number.");
            }

            // Each principal may appear only once in the new list, because the replacement loop
            // below matches held entries by principal.
            if (accessControlList.GroupBy(ace => ace.PrincipalId).Any(g => g.Count() > 1))
            {
                throw CatalogueManagementException.AccessControlListContainsMultipleEntriesForSecurityPrincipal();
            }

            int[]
                existingPrincipals =
                    (from ace in AccessControlList select ace.PrincipalId).ToArray();
            int[] newPrincipals = (from ace in accessControlList select ace.PrincipalId).ToArray();

            Dratavo.MobiControl.Entities.UserAccessControlEntry[]
                itemsToUpdate =
                    (from ace in accessControlList
                        where newPrincipals.Except(existingPrincipals).Contains(ace.PrincipalId)
                        select ace).ToArray();

            Dratavo.MobiControl.Entities.UserAccessControlEntry[]
                itemsToRemove =
                    (from ace in AccessControlList
                        where existingPrincipals.Except(newPrincipals).Contains(ace.PrincipalId)
                        select ace).ToArray();

            // These are the new entries whose principal is already held, that is, the ones that
            // take the place of an existing entry.
            Dratavo.MobiControl.Entities.UserAccessControlEntry[]
                itemsToInsert =
                    accessControlList
                        .Except(itemsToUpdate)
                        .ToArray();


            foreach (Dratavo.MobiControl.Entities.UserAccessControlEntry entry in itemsToRemove)
            {
                AccessControlList.Remove(entry);
            }

            foreach (Dratavo.MobiControl.Entities.UserAccessControlEntry entry in itemsToUpdate)
            {
                AccessControlList.Add(entry);
            }

            foreach (Dratavo.MobiControl.Entities.UserAccessControlEntry entry in itemsToInsert)
            {
                // Single throws if the held list has no entry, or more than one, for this
                // principal.
                Dratavo.MobiControl.Entities.UserAccessControlEntry currentEntry =
                    AccessControlList.Single(ace => ace.PrincipalId == entry.PrincipalId);
                AccessControlList.Remove(currentEntry);
                AccessControlList.Add(entry);
            }

            LastModified = new DateTime?(DateTime.UtcNow);
            LastModifiedBy = new int?(userId);
        }

        internal void AssignCatalogueNumber(int catalogueNumber)
        {
            // A non-zero number means an identity is already set, so a number can be assigned only
            // while it is still 0.
            if (this.CatalogueNumber != 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} {1} already has an identity.", new object[] { "Catalogue item", Name });
            }

            this.CatalogueNumber = catalogueNumber;
        }
    }
}
