using System;
using System.Diagnostics;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    /// <summary>
    /// Attribute used to map a property to a setter on the native .NET side.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{GetType().Name,nq}. PropertyName = {PropertyName}")]
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class RpaPropertyNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes new instance of the <see cref="RpaPropertyNameAttribute" />.
        /// </summary>
        /// <param name="propertyName">Name of the mapped property.</param>
        public RpaPropertyNameAttribute(string propertyName)
        {
            // A null, empty or whitespace-only name is rejected here, so PropertyName is always
            // set to a name with text in it.
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentException("The value can be neither empty string nor whitespace-only string nor null.", "propertyName");
            }
            // The name must match a native setter that carries RpaSetterAttribute. It is stored as
            // given, with no trimming.
            PropertyName = propertyName;
        }

        /// <summary>
        /// The name of the property. Must match the name of a native setter marked with <see cref="RpaSetterAttribute" />.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Texturally represents this instance.
        /// </summary>
        /// <returns>Texturally represents this instance.</returns>
        public override string ToString()
        {
            // The text comes from the ToPropertyString extension.
            return this.ToPropertyString();
        }
    }
}
