using System;
using System.Data.Linq.Mapping;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents ContentFeedbackCount count item. Note that this is a non-entity.
    /// </summary>
    [Table]
    public class ContentFeedbackCount
    {
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        [Column]
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the content has been read.
        /// </summary>
        [Column]
        public bool Read { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        [Column]
        public Int16 Status { get; set; }
    }
}
