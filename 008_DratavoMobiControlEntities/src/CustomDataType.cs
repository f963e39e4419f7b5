namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Represents a custom data type that can be used in vars, alerts, device groups.
    /// </summary>
    public class CustomDataType
    {
        /// <summary>
        /// Gets or sets the ID of the custom data type.
        /// </summary>
        /// <value>The ID of the custom data type.</value>
        public int TypeId { get; set; }

        /// <summary>
        /// Gets or sets the name of the custom data type.
        /// </summary>
        /// <value>The name of the custom data type.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the expression that is used to extract custom data from device properties on the device.
        /// </summary>
        /// <value>The expression used to obtain custom data.</value>
        public string Expression { get; set; }

        /// <summary>
        /// Gets or sets the physical type the data will be converted into on the agent.
        /// </summary>
        /// <value>The CLR type the data should be converted into.</value>
        public Type PhysicalType { get; set; }

        /// <summary>
        /// Gets or sets the description of the custom data type.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the device family for which the custom data type is supported.
        /// </summary>
        /// <value>The device family for which the custom data type is supported.</value>
        public DeviceFamily DeviceFamily { get; set; }

        /// <summary>
        /// Gets or sets the ID of the device property from which to retrieve the custom data.
        /// </summary>
        /// <value>The ID of the device property.</value>
        public int? DevicePropertyId { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is default.
        /// </summary>
        /// <value><c>true</c> if this instance is default; otherwise, <c>false</c>.</value>
        public bool IsDefault { get; set; }
    }
}
