namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Represents the simple device filtering/simplify device payload
    /// </summary>
    [Serializable]
    public class FilterInfo
    {
        /// <summary>
        /// Gets or sets the list of properties
        /// </summary>
        public FilterEntry Property { get; set; }
    }
}
