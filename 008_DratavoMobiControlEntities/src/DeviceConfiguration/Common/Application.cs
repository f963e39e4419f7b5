namespace Dratavo.MobiControl.Entities.DeviceConfiguration.Common
{
    /// <summary>
    /// Represents information about an application to include in a whitelist and blacklist setting.
    /// </summary>
    public class Application
    {
        /// <summary>
        /// Gets or sets the id of the application.  Could be the package name, or another attribute that unique identifies the application.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the application.
        /// </summary>
        public string Name { get; set; }
    }
}
