using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Methods for <see cref="DevicePropertiesAggregate"/> class. 
    /// </summary>
    public static class DevicePropertiesAggregateExtensions
    {
        /// <summary>
        /// Determines whether this <see cref="DevicePropertiesAggregate" /> instance has any changes to any <see cref="DeviceProperties"/> or any changes to <see cref="DevicePropertiesExtendedBit" />.
        /// </summary>
        /// <param name="devicePropertiesAggregate">The device properties aggregate.</param>
        /// <returns>Flag indicating whether changes to either properties have been found.</returns>
        public static bool DevicePropertiesChanged(this DevicePropertiesAggregate devicePropertiesAggregate)
        {
            // This check is repeated in each helper because each one is a public extension that
            // can be called on its own.
            if (devicePropertiesAggregate == null)
            {
                throw new ArgumentNullException("devicePropertiesAggregate");
            }

            // The base flags are checked first; when they already show a change, the bit array is
            // not scanned.
            return DevicePropertiesBaseChanged(devicePropertiesAggregate) || DevicePropertiesExtendedChanged(devicePropertiesAggregate);
        }

        /// <summary>
        /// Determines whether this <see cref="DevicePropertiesAggregate"/> instance has any changes to any <see cref="DeviceProperties"/>.
        /// </summary>
        /// <param name="devicePropertiesAggregate">The device properties aggregate.</param>
        /// <returns>Flag indicating whether changes to properties have been found.</returns>
        public static bool DevicePropertiesBaseChanged(this DevicePropertiesAggregate devicePropertiesAggregate)
        {
            if (devicePropertiesAggregate == null)
            {
                throw new ArgumentNullException("devicePropertiesAggregate");
            }

            // Any flag other than None counts as a change, whichever property it is.
            return devicePropertiesAggregate.DeviceProperties != DeviceProperties.None;
        }

        /// <summary>
        /// Determines whether this <see cref="DevicePropertiesAggregate"/> instance has any changes to any <see cref="DevicePropertiesExtendedBit"/>.
        /// </summary>
        /// <param name="devicePropertiesAggregate">The device properties aggregate.</param>
        /// <returns>Flag indicating whether changes to properties have been found.</returns>
        public static bool DevicePropertiesExtendedChanged(this DevicePropertiesAggregate devicePropertiesAggregate)
        {
            if (devicePropertiesAggregate == null)
            {
                throw new ArgumentNullException("devicePropertiesAggregate");
            }

            // A count of zero means no extended bit is set. For example, bits 2 and 5 set give 2,
            // which reports a change.
            return BitwiseOperations.BitCount(devicePropertiesAggregate.DevicePropertiesExtended) != 0;
        }

        /// <summary>
        /// Count changes on device properties extended.
        /// </summary>
        /// <param name="devicePropertiesAggregate">The device properties aggregate.</param>
        /// <returns>The number of changes detected.</returns>
        public static int GetDevicePropertiesExtendedChangedCount(this DevicePropertiesAggregate devicePropertiesAggregate)
        {
            if (devicePropertiesAggregate == null)
            {
                throw new ArgumentNullException("devicePropertiesAggregate");
            }

            // The count is taken over every bit in the array, so it cannot exceed the array
            // length.
            return BitwiseOperations.BitCount(devicePropertiesAggregate.DevicePropertiesExtended);
        }

        /// <summary>
        /// Determines whether the <paramref name="aggregate"/> has <paramref name="extendedBit"/> bit set to <see langword="true"/>.
        /// </summary>
        /// <param name="aggregate">The <paramref name="aggregate"/> instance.</param>
        /// <param name="extendedBit">The <paramref name="extendedBit"/> bit to read.</param>
        /// <returns>The value indicating if the <paramref name="extendedBit"/> bit in <paramref name="aggregate"/> is set (<see langword="true"/>) or not (<see langword="false"/>).</returns>
        public static bool IsExtendedSet(this DevicePropertiesAggregate aggregate, DevicePropertiesExtendedBit extendedBit)
        {
            if (aggregate == null)
            {
                throw new ArgumentNullException("aggregate");
            }

            // The enum value is used directly as the bit index. A value at or beyond the array
            // length throws ArgumentOutOfRangeException.
            return aggregate.DevicePropertiesExtended[(int)extendedBit];
        }

        /// <summary>
        /// Sets the <paramref name="extendedBit"/> bit of the device property.
        /// </summary>
        /// <param name="aggregate">The <paramref name="aggregate"/> instance.</param>
        /// <param name="extendedBit">The <paramref name="extendedBit"/> bit to write.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>The <paramref name="aggregate"/> instance given with the update applied.</returns>
        public static DevicePropertiesAggregate SetExtended(this DevicePropertiesAggregate aggregate, DevicePropertiesExtendedBit extendedBit, bool value)
        {
            if (aggregate == null)
            {
                throw new ArgumentNullException("aggregate");
            }

            // The array is changed in place on this instance. Returning the same aggregate lets
            // calls be chained.
            aggregate.DevicePropertiesExtended[(int)extendedBit] = value;
            return aggregate;
        }
    }
}
