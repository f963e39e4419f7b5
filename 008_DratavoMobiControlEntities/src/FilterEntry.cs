namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Represents a single filter entry.
    /// </summary>
    [Serializable]
    public class FilterEntry
    {
        /// <summary>
        /// Gets or sets the filter key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the filter value.
        /// </summary>
        public string Value { get; set; }
    }
}
