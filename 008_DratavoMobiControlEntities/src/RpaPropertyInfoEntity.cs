using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    ///     Encapsulates information about an XML property.<br />
    /// </summary>
    public sealed class RpaPropertyInfoEntity
    {
        /// <summary>
        ///     Gets or sets the rml name of the property.
        /// </summary>
        public RmlName Name { get; set; }

        /// <summary>
        ///     Gets or sets the name of the property.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        ///     Gets or sets the value of the property.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        ///     A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The text form lists the property values, which helps in logs and the debugger.
            return this.ToPropertyString();
        }
    }
}
