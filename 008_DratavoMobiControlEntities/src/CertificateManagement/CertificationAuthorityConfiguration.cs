namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    #region Abstracts

    /// <summary>
    /// Used for encapsulating information on the different CA types.
    /// </summary>
    public abstract class CertificationAuthorityConfiguration
    {
    }

    #endregion

    #region InformationsClasses

    /// <summary>
    /// Used for encapsulation of symantec configuration.
    /// </summary>
    public class SymantecPKIConfiguration : CertificationAuthorityConfiguration {

        /// <summary>
        /// Gets or sets the service url.
        /// </summary>
        public System.Uri ServiceUrl { get; set; }

        /// <summary>
        /// Gets or sets the http certificate file id.
        /// </summary>
        public int CertificateFileId { get; set; }
    }

    /// <summary>
    /// Represents a generic SCEP configuration.
    /// </summary>
    public class ScepConfiguration
    {
        /// <summary>
        /// UseClient defaults to true, so configurations that were saved without this field keep
        /// the earlier behaviour.
        /// </summary>
        public ScepConfiguration()
        {
            // default constructor should lead to good backward compatibility...
            this.UseClient = true;
        }

        /// <summary>
        /// Gets or sets the service URL.
        /// </summary>
        public System.Uri ServiceUrl { get; set; }

        /// <summary>
        /// Indicates the use of the .net framework client certificate.
        /// </summary>
        public bool UseClient { get; set; }

        /// <summary>
        /// Gets or sets the retry timeout.
        /// </summary>
        public int RetryTimeout { get; set; }

        /// <summary>
        /// Gets or sets the number of maximum retires
        /// </summary>
        public int MaxRetries { get; set; }
    }

    /// <summary>
    /// SCEP configuration for the generic SCEP.
    /// </summary>
    public class GenericScepConfiguration : ScepConfiguration
    {
        /// <summary>
        /// Gets or sets a value indicating whether to use a static challenge when challenging the CA SCEP.
        /// </summary>
        public bool UseStaticChallenge { get; set; }

        /// <summary>
        /// Gets or sets a static challenge password.
        /// </summary>
        [Utilities.Secure]
        public Password StaticChallenge { get; set; }

        /// <summary>
        /// An MD5 fingerprint of a THUMBPRINT of the SCEP service certificate.
        /// </summary>
        public string Fingerprint { get; set; }
    }

    #endregion
}
