/*
 * Read-only view of a catalogue entry, covering its type, number, name, reference id, description,
 * creation and modification audit fields, and a deletion flag.
 */
using System;

namespace Dratavo.MobiControl.Entities
{
    public interface ICatalogueItem
    {
        CatalogueItemType CatalogueItemType { get; }

        int CatalogueNumber { get; }

        string Name { get; }

        string ReferenceId { get; }

        string Description { get; }

        DateTime? LastModified { get; }

        int? LastModifiedBy { get; }

        DateTime CreatedDate { get; }

        int CreatedBy { get; }

        bool IsDeleted { get; }
    }
}
