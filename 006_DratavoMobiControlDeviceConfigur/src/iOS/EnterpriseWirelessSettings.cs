using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Contains enterprise wireless settings.
    /// </summary>
    public class EnterpriseWirelessSettings
    {
        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;

        /// <summary>
        /// Authentication protocol.
        /// </summary>
        /// <value>
        /// The protocols.
        /// </value>
        public WirelessAuthenticationProtocols Protocols { get; set; }

        /// <summary>
        /// The username format.
        /// </summary>
        /// <value>
        /// The username format.
        /// </value>
        public UserNameFormat UserNameFormat { get; set; }

        /// <summary>
        /// PAC Mode.
        /// </summary>
        /// <value>
        /// The PAC mode.
        /// </value>
        public PACMode? PACMode { get; set; }

        /// <summary>
        /// Inner identity mode.
        /// </summary>
        /// <value>
        /// The inner identity mode.
        /// </value>
        public InnerIdentityMode? InnerIdentityMode { get; set; }

        /// <summary>
        /// Domain\Username.
        /// </summary>
        /// <value>
        /// The name of the domain.
        /// </value>
        public string Domain { get; set; }

        /// <summary>
        /// Username.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string UserName { get; set; }

        /// <summary>
        /// Whether to use a one-time password.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use per connection password].
        /// </value>
        public bool UsePerConnectionPassword { get; set; }

        /// <summary>
        /// User password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [Secure]
        public string Password { get; set; }

        /// <summary>
        /// Identity certificate retrieval method. 
        /// </summary>
        /// <value>
        /// The identity certificate retrieval method.
        /// </value>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            get
            {
                // When no method was set and a positive vault certificate id exists, generic
                // secure storage is assumed and cached. A later explicit set overrides it.
                if (!_identityCertificateRetrievalMethod.HasValue)
                {
                    // The null check adds nothing, because a lifted comparison with null is
                    // already false.
                    if (IdentityCertificateId > 0 && IdentityCertificateId != null)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.GenericSecureStorage;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            set { _identityCertificateRetrievalMethod = value; }
        }

        /// <summary>
        /// Identity certificate ID in vault.
        /// </summary>
        /// <value>
        /// The identity certificate id.
        /// </value>
        public int? IdentityCertificateId { get; set; }

        /// <summary>
        /// Identity.
        /// </summary>
        /// <value>
        /// The outer identity.
        /// </value>
        public string OuterIdentity { get; set; }

        /// <summary>
        /// Trusted Certificate IDs in vault.
        /// </summary>
        /// <value>
        /// The trusted certificate ids.
        /// </value>
        public IEnumerable<int> TrustedCertificateIds { get; set; }

        /// <summary>
        /// Trusted server certificate names.
        /// </summary>
        /// <value>
        /// The trusted server certificate names.
        /// </value>
        public IEnumerable<string> TrustedServerCertificateNames { get; set; }

        /// <summary>
        /// Whether the user is allowed to tap through trust warnings.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow trust exceptions]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowTrustExceptions { get; set; }
    }
}
