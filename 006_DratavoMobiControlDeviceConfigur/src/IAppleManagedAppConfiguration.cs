namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Identifies one managed app configuration by application identifier and says whether its
    /// deploy commands are included.
    /// </summary>
    public interface IAppleManagedAppConfiguration
    {
        /// <summary>
        /// Unique identifier for this application configuration.
        /// </summary>
        string ApplicationIdentifier { get; }

        /// <summary>
        /// Determines skipping of commands that deploy the app configuration during verification.
        /// </summary>
        bool ShouldIncludeCommands { get; }
    }
}
