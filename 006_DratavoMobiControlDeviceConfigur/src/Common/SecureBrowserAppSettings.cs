using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// One bookmark entry; the path is an integer rather than a text folder path.
    /// </summary>
    public class SecureBrowserBookmark
    {
        /// <summary>
        /// 	Gets or sets the URL of Bookmark.
        /// </summary>
        /// <value>The Url.</value>
        public string Url { get; set; }
        /// <summary>
        /// 	Gets or sets the path of Bookmark.
        /// </summary>
        /// <value>The Folder path.</value>
        public int BookmarkPath { get; set; }
        /// <summary>
        /// 	Gets or sets the Title of Bookmark.
        /// </summary>
        /// <value>The Title.</value>
        public string Title { get; set; }

    }
    public class SecureBrowserBookmarkSettings
    {
        /// <summary>
        /// 	Gets or sets the value to indicate whether the Bookmark setting is enabled.
        /// </summary>
        /// <value><c>true</c> if feature is enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

        /// <summary>
        /// 	Gets or sets the list of bookmarks.
        /// </summary>
        /// <value>The list of bookmarks.</value>
        public IEnumerable<SecureBrowserBookmark> Bookmarks { get; set; }
    }
    
    public class SecureBrowserGatewaySettings
    {
        /// <summary>
        /// 	Gets or sets the value to indicate whether the configured Gateway is enabled to route the traffic per Domain.
        /// </summary>
        /// <value><c>true</c> if feature is enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

        /// <summary>
        /// 	Gets or sets proxy Server Url.
        /// </summary>
        /// <value>The Url.</value>
        public string ProxyAddress { get; set; }

        /// <summary>
        /// 	Gets or sets proxy Server port.
        /// </summary>
        /// <value>The port.</value>
        public int Port { get; set; }

        /// <summary>
        /// Domains whose traffic is sent through the proxy when the gateway is enabled.
        /// </summary>
        public IEnumerable<string> DomainUrls { get; set; }
    }

    public class SecureBrowserUrlFilteringSettings
    {
        /// <summary>
        /// 	Gets or sets the value to indicate whether the configured white list or black list is enabled.
        /// </summary>
        /// <value><c>true</c> if feature is enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

        /// <summary>
        /// 	Gets or sets a value indicating whether this url is black list.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this is black list Url filter; otherwise, <c>false</c>.
        /// </value>
        public bool IsBlackList { get; set; }

        /// <summary>
        /// Gets or sets the default redirect URL.
        /// </summary>
        /// <value>The default redirect URL.</value>
        public string DefaultRedirectUrl { get; set; }

        /// <summary>
        /// Listed URLs are blocked or allowed depending on whether the filter is a black list.
        /// </summary>
        public IEnumerable<string> FilterUrls { get; set; }

        /// <summary>
        /// Entries here are exempt from the filter list.
        /// </summary>
        public IEnumerable<string> ExceptionUrls { get; set; }

        public IEnumerable<string> BlockedCategories { get; set; }
    }

    /// <summary>
    ///  SecureBrowser App Settings Section.
    /// </summary>
    public class SecureBrowserAppSettingsSection : DeviceConfigurationSection
    {
        public bool DisableCopyPaste { get; set; }

        public bool DisableScreenCapture { get; set; }

        public bool DisableDownloads { get; set; }

        public bool DisallowSharingOfDownloadedFiles { get; set; }

        public bool DisableJavaScript { get; set; }

        public bool DisablePopups { get; set; }

        public bool DisableCookies { get; set; }

        public bool DisableWebsiteCache { get; set; }

        public bool EnableKioskMode { get; set; }

        public bool DisableAutoFill { get; set; }

        public bool DisableSafeSearch { get; set; }

        public string DefaultSearchUrl { get; set; }

        public bool EnableLDAPLogin { get; set; }

        /// <summary>
        /// Whole number whose unit is not set here.
        /// </summary>
        public int InactivityTimeout { get; set; }

        public SecureBrowserGatewaySettings GatewaySettings { get; set; }

        public SecureBrowserUrlFilteringSettings FilterSettings { get; set; }

        public SecureBrowserBookmarkSettings BookmarkSettings { get; set; }

        public bool DisablePrint { get; set; }

        /// <summary>
        /// Only the default search URL is checked; every other setting passes through unvalidated.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // A null or empty value is reported as missing, and the format check is then skipped.
            if (string.IsNullOrEmpty(DefaultSearchUrl))
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Default Search Url");
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(DefaultSearchUrl, @"(?=^(https?://)[^ ])(?=^((?!['""`+%]).)*$)"))
            {
                yield return BusinessLogicException.ParameterHasInvalidValue("Default Search Url", DefaultSearchUrl);
            }
        }
    }
}
