namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Describes how results should be ordered.
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// Gets or sets the name of the property by which results should be ordered.
        /// </summary>
        public string By { get; set; }
        /// <summary>
        /// Gets or sets the value indicating whether the result should be ordered in a descending direction.
        /// </summary>
        public bool Descending { get; set; }
        /// <summary>
        /// Gets or sets the order property type.
        /// </summary>
        public OrderPropertyType PropertyOfType { get; set; }
    }
}
