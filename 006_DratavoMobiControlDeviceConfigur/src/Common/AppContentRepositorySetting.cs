/*
 * Holds the settings for one content repository used by an app. They cover where the repository is
 * and how it is filtered, the credentials used to reach it, and whether downloads are allowed over
 * cellular or while roaming. They also cover data leakage options such as edit, share, copy-paste
 * and print.
 */
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class AppContentRepositorySetting
    {
        public string Id { get; set; }

        public string RepositoryAddress { get; set; }

        public ContentRepositorySettingsRepositoryType RepositoryType { get; set; }

        public string RepositoryFilter { get; set; }

        public string RepositoryTargetFolder { get; set; }

        public string RepositoryFolderPath { get; set; }

        public ContentRepositoryAuthenticationType Authentication { get; set; }

        public string Domain { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Password is the only property here marked with the Secure attribute.
        /// </summary>
        [Secure]
        public string Password { get; set; }

        public bool UsesEnterpriseResourceAccessFilter { get; set; }

        public string EnterpriseResourceAccessFilterName { get; set; }

        public bool DownloadOverCellular { get; set; }

        public bool DownloadOnRoaming { get; set; }

        public bool EnableDataLeakagePrevention { get; set; }

        public bool AllowEdit { get; set; }

        public bool AllowShare { get; set; }

        public bool AllowCopyPaste { get; set; }

        public bool AllowPrint { get; set; }

        public string ExcludedFileFormats { get; set; }
    }
}
