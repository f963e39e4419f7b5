namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// Schema for a iOS WebClip profile (shortcut to web page included as part of an app).
    /// </summary>
    public class WebClip
    {
        /// <summary>
        /// The label used to represent the shortcut on the device.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The web page to link to.
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Icon to use with the shortcut, <see cref="int"/> referencing fileId
        /// </summary>
        public int? IconFileId { get; set; }

        /// <summary>
        /// Notes on this shortcut.
        /// </summary>
        public string Notes { get; set; }
    }
}
