/*
 * Describes one device property by its identifier, platform, name, value type and access. Cloning
 * gives the copy its own name object.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Dratavo.MobiControl.Entities
{
    [DebuggerDisplay("{GetType().Name,nq}. Id = {Id}, Platform = {Platform}, Name = \\{{Name.Value,nq}\\}")]
    public sealed class DevicePropertyDescriptor : ICloneable
    {                
        public int? Id { get; internal set; }

        public DevicePlatform Platform { get; set; }

        public DevicePropertyName Name { get; set; }

        public DevicePropertyValueType PropertyType { get; set; }

        public DevicePropertyAccesses Access { get; set; }

        #region ICloneable implementation

        public DevicePropertyDescriptor Clone()
        {
            var result = (DevicePropertyDescriptor)MemberwiseClone();
            // MemberwiseClone shares the Name reference, so it is replaced with a fresh instance.
            // A null Name makes Clone throw.
            result.Name = Name.Clone();

            return result;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion // ICloneable implementation
    }
}
