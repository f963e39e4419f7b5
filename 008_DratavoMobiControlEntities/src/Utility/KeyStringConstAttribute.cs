/*
 * Field or property attribute with a key name, plus an optional name, an array count name and a
 * switch for the boolean encoding.
 */
using System;

namespace Dratavo.MobiControl.Entities.Utility
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class KeyStringConstAttribute : Attribute
    {
        public KeyStringConstAttribute(string keyName)
        {
            KeyName = keyName;
        }

        /// <summary>
        /// Without an argument the key name is an empty string, not null.
        /// </summary>
        public KeyStringConstAttribute()
        {
            KeyName = string.Empty;
        }

        public string KeyName { get; private set; }

        public string Name { get; set; }

        public bool NonLegacyBooleanEncoding { get; set; }

        public string ArrayCountName { get; set; }
    }
}
