namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Menu item representation
    /// </summary>
    public class LockdownMenuItem
    {
        /// <summary>
        /// Gets or sets the display name
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the program path
        /// </summary>
        public string ProgramPath { get; set; }

        /// <summary>
        /// Gets or sets the program image
        /// </summary>
        public string ProgramImage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether launch on startup
        /// </summary>
        public bool LaunchOnStartup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether use application icon
        /// </summary>
        public bool UseApplicationIcon { get; set; }
    }
}
