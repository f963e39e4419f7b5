namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Filter by configuration type
    /// </summary>
    public class ConfigurationTypeFilter
    {
        /// <summary>
        /// Whether to combine filtering using AND logical operator instead of OR operator.
        /// </summary>
        public bool CombineUsingAnd { get; set; }

        /// <summary>
        /// Gets or sets the type of the configuration.
        /// </summary>
        /// <value>
        /// The type of the configuration.
        /// </value>
        public PayloadType[] ConfigurationType { get; set; }
    }
}
