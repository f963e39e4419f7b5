using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Uri may be relative, so callers have to resolve it against the service root before fetching
    /// the image.
    /// </summary>
    public class Screenshot
    {
        /// <summary>
        /// Gets or sets url, which refers to the location of the image. Can be relative to the root of the service.
        /// </summary>
        public Uri Uri { get; set; }

        /// <summary>
        /// Gets or sets any extra information, which can be interesting for an external viewer.
        /// </summary>
        public string ExtraInfo { get; set; }
    }
}
