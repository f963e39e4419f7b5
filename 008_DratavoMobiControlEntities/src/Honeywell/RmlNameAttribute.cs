namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Provides a name to an element actually used in RML.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    [DebuggerDisplay("{GetType().Name,nq}. ElementName = {ElementName}")]
    public sealed class RmlNameAttribute : Attribute
    {
        #region Construction

        /// <summary>
        /// Initializes an instance of a <see cref="RmlNameAttribute"/> class.
        /// </summary>
        public RmlNameAttribute(string elementName)
        {
            // Rejects blank names so every marked field has a usable RML element name.
            if (string.IsNullOrWhiteSpace(elementName))
            {
                throw new ArgumentException(
                    "The value can be neither empty string nor whitespace-only string nor null.", "elementName");
            }

            // Stored as given, without trimming.
            ElementName = elementName;
        }

        #endregion

        /// <summary>
        /// Gets the element name of a property, command, event or an enum value.
        /// </summary>
        public string ElementName { get; private set; }
    }
}
