namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents an application run control profile for Windows CE devices.
    /// </summary>
    public class AppRunControlProfile
    {
        /// <summary>
        /// Gets or sets the package Id of selected app run control profile.
        /// This will store the Id of packages.AppRunControlProfiles table.
        /// </summary>
        public int Id { get; set; }
    }
}
