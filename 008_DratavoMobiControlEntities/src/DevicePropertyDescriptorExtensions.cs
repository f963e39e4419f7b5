/*
 * Builds the lookup key of a device property descriptor from its platform and name, so descriptors
 * can be compared or indexed by that pair.
 */
using System;
using Dratavo.MobiControl.Entities.DeviceProperty;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Contains extension methods for <see cref="DevicePropertyDescriptor"/> type.
    /// </summary>
    public static class DevicePropertyDescriptorExtensions
    {
        public static DevicePropertyDescriptorKey GetKey(this DevicePropertyDescriptor descriptor)
        {
            // A null descriptor throws ArgumentNullException instead of yielding a key.
            if (descriptor == null)
            {
                throw new ArgumentNullException("descriptor");
            }

            return new DevicePropertyDescriptorKey(descriptor.Platform, descriptor.Name);
        }
    }
}
