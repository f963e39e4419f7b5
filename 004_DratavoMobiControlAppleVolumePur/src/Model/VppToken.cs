namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using System;

    /// <summary>
    /// Encapsulates a Volume Purchase Program (VPP) Token pertinent to the MobiControl solution
    /// </summary>
    public class VppToken
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppToken" /> class.
        /// </summary>
        /// <param name="rawData">The raw data including the complete Xml string of the token.</param>
        /// <param name="token">The content.</param>
        /// <param name="organizationName">Name of the organization.</param>
        /// <param name="expiry">The expiry.</param>
        /// <param name="lastSyncDate">The last sync date.</param>
        /// <param name="licenseSyncToken">The license sync token.</param>
        /// <param name="userSyncToken">The user sync token.</param>
        /// <exception cref="ArgumentNullException">
        /// rawData;Raw data can not be null.
        /// or
        /// token;Token can not be null.
        /// or
        /// organizationName;Organization name can not be null.
        /// </exception>
        public VppToken(string rawData, string token, string organizationName, DateTime expiry, DateTime? lastSyncDate, string licenseSyncToken, string userSyncToken)
        {
            // The raw data, token and organization name must be non-blank; the sync tokens and
            // last sync date may be null.
            if (string.IsNullOrWhiteSpace(rawData))
            {
                throw new ArgumentNullException("rawData");
            }

            if (string.IsNullOrWhiteSpace(token))
            {
                throw new ArgumentNullException("token");
            }
            
            if (string.IsNullOrWhiteSpace(organizationName))
            {
                throw new ArgumentNullException("organizationName");
            }

            this.RawData = rawData;
            this.Token = token;
            this.OrganizationName = organizationName;
            this.Expiry = expiry;
            this.LastSyncDate = lastSyncDate;
            this.LicenseSyncToken = licenseSyncToken;
            this.UserSyncToken = userSyncToken;
        }

        /// <summary>
        /// Gets the raw data.
        /// </summary>
        public string RawData
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the token
        /// </summary>
        public string Token
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the organization name.
        /// </summary>
        public string OrganizationName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the expiry date.
        /// </summary>
        public DateTime Expiry
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the last sync date.
        /// </summary>
        public DateTime? LastSyncDate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the license synchronization token.
        /// </summary>
        public string LicenseSyncToken
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the user synchronization token.
        /// </summary>
        public string UserSyncToken
        {
            get;
            private set;
        }

        /// <summary>
        /// User synchronization was completed up to version determined by the sync token.
        /// </summary>
        /// <param name="userSyncToken">The user sync token.</param>
        public void UserSynchronizationCompleted(string userSyncToken)
        {
            // Either sync updates the shared LastSyncDate, so it shows the latest of the two
            // syncs.
            this.LastSyncDate = DateTime.UtcNow;
            this.UserSyncToken = userSyncToken;
        }

        /// <summary>
        /// License synchronization was completed up to version determined by the sync token.
        /// </summary>
        /// <param name="licenseSyncToken">The license sync token.</param>
        public void LicenseSynchronizationCompleted(string licenseSyncToken)
        {
            this.LastSyncDate = DateTime.UtcNow;
            this.LicenseSyncToken = licenseSyncToken;
        }
    }
}
