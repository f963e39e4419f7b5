/*
 * Kinds of catalogue item, with NotSpecified as the zero default.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum CatalogueItemType
    {
        NotSpecified = 0,

        Profile = 1,

        Payload = 2,

        Filter = 3,

        Package = 4,
    }
}
