/*
 * Holds company hub data as settable properties. WindowsPhoneHubAppDescriptor carries app metadata
 * read from a hub package or hub URL. WindowsPhoneCompanyHubClient ties the enrollment token file
 * and its expiry to the hub client file, URI, certificate id and two such descriptors.
 */
using System;

namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    public class WindowsPhoneHubAppDescriptor
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string Publisher { get; set; }
        /// <summary>
        /// Nullable, unlike EnterpriseApplicationInfo.ProductId, so a descriptor can report no
        /// product id at all.
        /// </summary>
        public Guid? ProductId { get; set; }
        public string PublisherId { get; set; }
        public string Description { get; set; }
        public string Genre { get; set; }
        public string Version { get; set; }
        public string RuntimeType { get; set; }
        public long Size { get; set; }
        public System.IO.Stream ApplicationIcon { get; set; }
    }

    public class WindowsPhoneCompanyHubClient
    {
        public bool EnableHub { get; set; }
        public int Id { get; set; }
        public int TokenFileId { get; set; }
        public string TokenFileName { get; set; }
        public DateTime TokenExpirationDate { get; set; }
        public string URI { get; set; }
        public Guid? HubClientId { get; set; }
        public int? HubClientFileId { get; set; }
        public string HubClientFileName { get; set; }
        public bool UseMobiControlGeneratedUri { get; set; }
        public int? CertId { get; set; }
        public WindowsPhoneHubAppDescriptor MobiControlAppDescriptor { get; set; }
        public WindowsPhoneHubAppDescriptor CustomerAppDescriptor { get; set; }
    }
}
