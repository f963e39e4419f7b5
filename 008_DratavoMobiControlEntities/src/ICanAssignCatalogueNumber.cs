/*
 * Internal contract through which code in this assembly can set a catalogue number.
 */
namespace Dratavo.MobiControl.Entities
{
    internal interface ICanAssignCatalogueNumber
    {
        void AssignCatalogueNumber(int catalogueNumber);
    }
}
