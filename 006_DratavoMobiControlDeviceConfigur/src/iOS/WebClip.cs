namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a web clip payload, which adds a web link to the device's Home screen
    /// </summary>
    public class WebClip : Common.WebClip
    {
        /// <summary>
        /// Gets or sets the optional flag when the WebClip can be removed
        /// </summary>
        public bool Removable { get; set; }
        
        /// <summary>
        /// Apple-only display flags added on top of the shared web clip settings.
        /// </summary>
        public bool FullScreen { get; set; }
        
        public bool SuppressEffects { get; set; }
    }
}
