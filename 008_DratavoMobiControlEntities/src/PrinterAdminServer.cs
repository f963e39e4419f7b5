using System;
using System.Net.Mime;
using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the printer administration server which provides the command and control of printer devices.
    /// </summary>
    public sealed class PrinterAdminServer
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the certificate type.
        /// </summary>
        public PrinterAdminServerType PasType { get; set; }

        /// <summary>
        /// Gets or sets the certificate id.
        /// </summary>
        public int CertificateId { get; set; }

        /// <summary>
        /// Gets or sets the expiration date of the certificate.
        /// </summary>
        public DateTime? CertificateExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets the thumbprint value of the certificate.
        /// </summary>
        public string CertificateThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the DS endpoint.
        /// </summary>
        public string DSEndpoint { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether logging is enabled.
        /// </summary>
        public bool? EnableLogging { get; set; }

        /// <summary>
        /// Gets or sets the helper application status information.
        /// </summary>
        public PrinterAdminServerStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the last time that the helper application was connected to the PCL XML listener.
        /// </summary>
        public DateTime? LastConnectedTime { get; set; }

        /// <summary>
        /// Gets or sets the version number of the helper application.
        /// </summary>
        public string ClientVersion { get; set; }

        /// <summary>
        /// Gets or sets the last time that the helper application last sent heartbeat request.
        /// </summary>
        public DateTime? LastHeartbeatTime { get; set; }

        /// <summary>
        /// Gets or sets the certificate subject name.
        /// </summary>
        public X500DistinguishedName SubjectName { get; set; }

        /// <summary>
        /// Gets or sets the certificate ca name.
        /// </summary>
        public X500DistinguishedName CAName { get; set; }
    }
}
