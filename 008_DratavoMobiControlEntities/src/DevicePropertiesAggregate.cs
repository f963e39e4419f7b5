namespace Dratavo.MobiControl.Entities
{
    using System.Collections;

    /// <summary>
    /// Groups <see cref="DeviceProperties"/> and <see cref="DevicePropertiesExtendedBit"/> together.
    /// </summary>
    public sealed class DevicePropertiesAggregate
    {
        /// <summary>
        /// Every extended bit index must be below this length. A new DevicePropertiesExtendedBit
        /// member beyond index 8 needs this value raised.
        /// </summary>
        private const int BitArrayLength = 9; // Because [polarity=false]=[flag set]=[property found]=[change].

        /// <summary>
        /// Initializes a new instance of the <see cref="DevicePropertiesAggregate" /> class with property none set and all flags unset.
        /// </summary>
        public DevicePropertiesAggregate()
            : this(DeviceProperties.None, new BitArray(BitArrayLength))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DevicePropertiesAggregate" /> class with set properties.
        /// </summary>
        /// <param name="properties">The device properties.</param>
        /// <param name="extended">The additional device properties represented by the bit array.</param>
        public DevicePropertiesAggregate(DeviceProperties properties, BitArray extended)
        {
            DeviceProperties = properties;
            // A null array is replaced with an all-false one of the standard length. A passed
            // array is kept as given, whatever its length.
            DevicePropertiesExtended = extended ?? new BitArray(BitArrayLength);
        }

        /// <summary>
        /// Gets or sets the device properties.
        /// </summary>
        public DeviceProperties DeviceProperties { get; set; }

        /// <summary>
        /// Gets the extended device properties.
        /// </summary>
        public BitArray DevicePropertiesExtended { get; private set; }
    }
}
