namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    /// <summary>
    /// A certification authority. Only the configuration that suits CertificationAuthorityType is
    /// filled in, so callers must check the type before reading PkiConfiguration, ScepConfiguration
    /// or CloudLinkId.
    /// </summary>
    public class CertificationAuthority
    {
        /// <summary>
        ///     Gets or sets the CA ID.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the CA name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the CA type.
        /// </summary>
        public CertificationAuthorityType CertificationAuthorityType { get; set; }

        /// <summary>
        ///     Gets or sets the public key infrastructure configuration of this CA.
        ///     Only have a value if CertificationAuthorityType is either Entrust or MicrosoftAdcs.
        /// </summary>
        public CertificationAuthorityConfiguration PkiConfiguration { get; set; }

        /// <summary>
        ///     Gets or sets SCEP configuration of this CA.
        ///     Only have a value if CertificationAuthorityType is either DratavoPki or MicrosoftAdcs.
        /// </summary>
        public ScepConfiguration ScepConfiguration { get; set; }

        /// <summary>
        ///     Gets or sets cloud link ID of the CA.
        ///     Only have a value if CertificationAuthorityType VeriSign.
        /// </summary>
        public int? CloudLinkId { get; set; }
    }
}
