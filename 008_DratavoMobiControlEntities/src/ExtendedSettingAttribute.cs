using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines settings as Extended Settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class ExtendedSettingAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendedSettingAttribute" /> class.
        /// </summary>
        public ExtendedSettingAttribute()
        {
            // A property that carries the attribute is marked as extended unless Extended is set
            // to false.
            Extended = true;
            // Zero is the default mapping value.
            Mapping = 0;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is extended.
        /// </summary>
        public bool Extended { get; set; }

        /// <summary>
        /// Used for mapping old settings from SettingsRefactoring tables.
        /// </summary>
        public int Mapping { get; set; }
    }
}
