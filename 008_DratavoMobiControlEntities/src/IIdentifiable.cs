namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the interface for named and internationalised entities
    /// </summary>
    public interface IIdentifiable
    {
        /// <summary>
        /// Gets the id that uniquely identifies the entity
        /// </summary>
        int Id { get; }
    }
}
