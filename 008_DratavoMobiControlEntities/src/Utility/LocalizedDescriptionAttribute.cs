/*
 * Holds the resource name of a localized description, as on the enum members that carry this
 * attribute.
 */
using System;
namespace Dratavo.MobiControl.Entities.Utility
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form leaves DescriptionResourceName null.
        /// </summary>
        public LocalizedDescriptionAttribute()
        {
            // no need for initialisation
        }

        public LocalizedDescriptionAttribute(string descriptionResourceName)
        {
            DescriptionResourceName = descriptionResourceName;
        }

        public string DescriptionResourceName { get; private set; }
    }
}
