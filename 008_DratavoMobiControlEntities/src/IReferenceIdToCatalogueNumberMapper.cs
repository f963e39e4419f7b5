/*
 * Looks up the integer catalogue number for a string reference id.
 */
namespace Dratavo.MobiControl.Entities
{
    public interface IReferenceIdToCatalogueNumberMapper
    {
        int GetCatalogueNumber(string referenceId);
    }
}
