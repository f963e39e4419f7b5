using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.iOS;
using Dratavo.MobiControl.Exceptions;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents the web content filter profile section
    /// </summary>
    /// <seealso cref="Dratavo.MobiControl.DeviceConfiguration.DeviceConfigurationSection" />
    public class WebContentFilterSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Gets or sets a value indicating whether [automatic filter is enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [automatic filter enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoFilterEnabled { get; set; }

        /// <summary>
        /// Gets or sets the web content filter mode.
        /// </summary>
        /// <value>
        /// The web content filter mode.
        /// </value>
        public WebContentFilterMode FilterMode { get; set; }

        /// <summary>
        /// Gets or sets the permitted list URLs.
        /// </summary>
        /// <value>
        /// The permitted list of URLS.
        /// </value>
        public IEnumerable<string> PermittedURLs { get; set; }

        /// <summary>
        /// Gets or sets the whitelisted bookmarks.
        /// </summary>
        /// <value>
        /// The whitelisted bookmarks.
        /// </value>
        public IEnumerable<WhitelistedBookmark> WhitelistedBookmarks { get; set; }

        /// <summary>
        /// Gets or sets the black listed URLs.
        /// </summary>
        /// <value>
        /// The black listed of URLS.
        /// </value>
        public IEnumerable<string> BlacklistedURLs { get; set; }

        /// <summary>
        /// Gets the device family that should receive this section.
        /// </summary>
        /// <value>
        /// Device family.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a native MDM payload.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a native MDM payload; otherwise, <c>false</c>.
        /// </value>
        public override bool IsNativeMdmPayload
        {
            // Like the web clip section, this is always reported as a native MDM payload for the
            // Apple family.
            get { return true; }
        }

        /// <summary>
        /// Validates the configuration profile section and return the list of validation exceptions.
        /// </summary>
        /// <returns>List of validation exceptions</returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Bookmark titles are checked only in WhiteListOnly mode; in every other mode, and
            // when WhitelistedBookmarks is null, the sequence is empty.
            if (FilterMode == WebContentFilterMode.WhiteListOnly && WhitelistedBookmarks != null)
            {
                foreach (var bookmark in WhitelistedBookmarks)
                {
                    // A title of only spaces is rejected here, which is stricter than the
                    // IsNullOrEmpty checks used for web clips.
                    if (string.IsNullOrWhiteSpace(bookmark.Title))
                    {
                        // The bookmark's URL is passed so the message can identify which entry
                        // failed, and a null URL is passed as it stands. Each bad bookmark yields
                        // its own exception.
                        yield return DeviceConfigurationValidationException.BookmarkTitleCannotBeEmpty(bookmark.URL);
                    }
                }
            }
        }
    }
}
