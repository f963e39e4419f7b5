using System;
using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Entities.Extensions
{
    /// <summary>
    /// Provides extensions to <see cref="ApplicationCatalogEntry"/>.
    /// </summary>
    public static class ApplicationCatalogEntryExtensions
    {
        /// <summary>
        /// Determines whether the <paramref name="entry"/> represents a managed VPP entry.
        /// </summary>
        /// <param name="entry">The <see cref="ApplicationCatalogEntry"/> instance.</param>
        /// <returns>The value indicating whether the <paramref name="entry"/> represents a managed VPP entry.</returns>
        /// <remarks>
        /// The reason behind this is that a <see cref="ApplicationCatalogEntry"/> could represent a legacy or a managed VPP app.
        /// In the legacy version the <see cref="ApplicationCatalogEntry.VPPApplicationId"/> must be set, whereas in the managed version it must not.
        /// </remarks>
        public static bool IsManagedVpp(this ApplicationCatalogEntry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            // Managed VPP is decided by a non-empty account GUID. A null or empty GUID with UseVPP
            // set is not treated as managed.
            return entry.UseVPP && !string.IsNullOrEmpty(entry.VppAccountGuid);
        }

        /// <summary>
        /// Determines whether the <paramref name="entry"/> represents a legacy VPP entry.
        /// </summary>
        /// <param name="entry">The <see cref="ApplicationCatalogEntry"/> instance.</param>
        /// <returns>The value indicating whether the <paramref name="entry"/> represents a legacy VPP entry.</returns>
        /// <remarks>
        /// The reason behind this is that a <see cref="ApplicationCatalogEntry"/> could represent a legacy or a managed VPP app.
        /// In the legacy version the <see cref="ApplicationCatalogEntry.VPPApplicationId"/> must be set, whereas in the managed version it must not.
        /// </remarks>
        public static bool IsLegacyVpp(this ApplicationCatalogEntry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            // Legacy VPP is decided by a non-null application ID. An entry with UseVPP set and
            // both fields present is reported as both legacy and managed.
            return entry.UseVPP && entry.VPPApplicationId != null;
        }

        /// <summary>
        /// Retrieves the assignment type.
        /// </summary>
        /// <param name="entry">The <see cref="ApplicationCatalogEntry"/> instance.</param>
        /// <returns>The <see cref="AssignmentType"/> value.</returns>
        /// <remarks>
        /// If the assignment type is null the <see cref="AssignmentType.AppleIdBased"/> value is returned.
        /// This is because of the massive data migration project for the catalog version 2.
        /// Once all the iOS apps have been migrated to the version 2 this should be treated as an error (exception).
        /// </remarks>
        public static AssignmentType GetAssignmentType(this ApplicationCatalogEntry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            // An entry with no stored assignment type reads as AppleIdBased, so callers never
            // receive null.
            return entry.AssignmentType ?? AssignmentType.AppleIdBased;
        }
    }
}
