using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a "Cloud Link" entry (an outgoing network connection to a different MobiControl Cloud Service).
    /// </summary>
    public class CloudLink
    {
        /// <summary>
        /// Unique ID.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// User-friendly identifier of this Cloud Link Entry on administrative user interfaces.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// An URI reference to a web document (e.g. web page, JSON resource, etc) residing in a remote MobiControl deployment which is running the Cloud Service.
        /// </summary>
        public Uri Uri { get; set; }
        /// <summary>
        /// Unique ID which refers to a stored file containing a Root Certicate in DER encoding and PEM Certificate file format.
        /// This Root Certificate is used to verify that the Cloud Service in the remote MobiControl deployment which is specified in <see cref="Uri"/>
        /// really belongs to who/what it claims it belongs to.
        /// May be <see langword="null"/>, if there is no root certificate.
        /// </summary>
        public int? RootCertificateFileId { get; set; }
        /// <summary>
        /// Gets or sets the name of the root certificate.
        /// </summary>
        /// <value>
        /// The name of the root certificate.
        /// </value>
        public string RootCertificateName { get; set; }
        /// <summary>
        /// Type of client certificate to use when connecting to the remote MobiControl Cloud Service.
        /// </summary>
        public ClientCertificateType ClientCertificateType { get; set; }
        /// <summary>
        /// Unique ID which refers to a stored file containing a client ceritificate file in PKS #12 format.
        /// May be <see langword="null"/>, if the <see cref="ClientCertificateType" /> is <see cref="Entities.ClientCertificateType.Internal"/>;
        /// </summary>
        public int? ClientCertificateFileId { get; set; }
        /// <summary>
        /// Gets or sets the name of the client certificate.
        /// </summary>
        /// <value>
        /// The name of the client certificate.
        /// </value>
        public string ClientCertificateName { get; set; }
        /// <summary>
        /// Gets or sets the client certificate thumbprint.
        /// </summary>
        /// <value>
        /// The client certificate thumbprint.
        /// </value>
        public string ClientCertificateThumbprint { get; set; }
        /// <summary>
        /// Gets or sets the internal client certificate thumbprint.
        /// </summary>
        /// <value>
        /// The internal client certificate thumbprint.
        /// </value>
        public string InternalClientCertificateThumbprint { get; set; }
        /// <summary>
        /// Indicates whether this Cloud Link connection is active and may connect to the remote MobiControl Cloud Service.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
