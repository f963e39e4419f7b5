namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Describes a page of results.
    /// </summary>
    public class PaginationInfo
    {
        /// <summary>
        /// Gets or sets the zero-based index of the entity that should be the first in the current page.
        /// </summary>
        public int Start { get; set; }
        /// <summary>
        /// Gets or sets the maximum number of entities in the page.
        /// </summary>
        public int Limit { get; set; }
    }
}
