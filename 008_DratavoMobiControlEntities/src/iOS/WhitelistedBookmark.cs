// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.iOS
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Holds the data for a whitelisted bookmark.
    /// </summary>
    public class WhitelistedBookmark
    {
        /// <summary>
        /// Gets or sets the Url.
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Gets or sets the BookmarkPath.
        /// </summary>
        public string BookmarkPath { get; set; }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public string Title { get; set; }
    }
}
