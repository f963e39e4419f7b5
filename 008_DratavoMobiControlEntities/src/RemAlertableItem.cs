/*
 * A sealed record holding an integer Id, a name and a description.
 */
namespace Dratavo.MobiControl.Entities
{
    public sealed class RemAlertableItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
