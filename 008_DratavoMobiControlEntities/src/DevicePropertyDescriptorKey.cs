/*
 * Key that pairs a device platform with a device property name; the base class routes equality and
 * hashing to the two overrides, which compare and hash both fields, so two keys built separately
 * from the same pair are equal.
 */
using Dratavo.Utilities;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a key for device property descriptors.
    /// </summary>
    public sealed class DevicePropertyDescriptorKey : EquatableObjectBase
    {
        public DevicePropertyDescriptorKey(DevicePlatform platform, DevicePropertyName name)
        {
            // The platform is checked with EnsureDefined before it is stored.
            platform.EnsureDefined();
            Platform = platform;
            Name = name;
        }

        /// <summary>
        /// The string overload wraps the name in a DevicePropertyName and reuses the main
        /// constructor, so the same platform check runs.
        /// </summary>
        public DevicePropertyDescriptorKey(DevicePlatform platform, string name)
            : this(platform, new DevicePropertyName(name))
        {

        }

        public DevicePlatform Platform { get; private set; }

        public DevicePropertyName Name { get; private set; }

        protected override bool EqualsInternal(EquatableObjectBase other)
        {
            var o = ((DevicePropertyDescriptorKey)other);
            return o.Platform == Platform && o.Name == Name;
        }

        protected override int GetHashCodeInternal()
        {
            return HashCodeHelper.CombineHashCodes(Platform, Name);
        }
    }
}
