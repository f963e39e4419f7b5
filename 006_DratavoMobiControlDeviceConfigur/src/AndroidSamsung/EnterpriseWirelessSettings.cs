/*
 * Plain property bag for enterprise wireless authentication settings. It holds the protocol, user
 * name format, EAP-FAST identity fields, a password marked with the Secure attribute, and
 * references to identity and root certificates by id. Nullable members can be left unset.
 */
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class EnterpriseWirelessSettings
    {
        public WirelessAuthenticationProtocols Protocols { get; set; }        
        public UserNameFormat UserNameFormat { get; set; }

        #region EAP-FAST
        public InnerIdentityMode? InnerIdentityMode { get; set; } 

        public string UserName { get; set; }

        public string AnonymousIdentity { get; set; }
        #endregion         

        #region WPA-EAP
        [Secure] public string Password { get; set; }
        /// <summary>
        /// The retrieval method and the id together describe the identity certificate.
        /// </summary>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }
        public int? IdentityCertificateId { get; set; }
        #endregion		

        public int? RootCertificateId { get; set; }

        public string OuterIdentity { get; set; }
    }
}
