using System.Diagnostics;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// This class is used to communicate Settings Packages from Serialization to Deserialization.
    /// </summary>
    [DebuggerDisplay("{GetType().Name,nq}. Name = {Name}, Value = {Value}")]
    public sealed class RmlData
    {
        /// <summary>
        /// Gets/sets the name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets/sets the value.
        /// </summary>
        public string Value { get; set; }
    }
}
