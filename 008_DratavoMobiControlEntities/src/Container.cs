namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a container.
    /// </summary>
    public class Container
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Name of the container.
        /// </summary>
        public string Name { get; set; }
    }
}
