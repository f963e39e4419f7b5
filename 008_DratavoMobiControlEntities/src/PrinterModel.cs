namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a printer model on a printer property tree.
    /// </summary>
    public class PrinterModel
    {
        /// <summary>
        /// ID.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Key string.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Displaying string.
        /// </summary>
        public string Name { get; set; }
    }
}
