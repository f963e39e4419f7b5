namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// A device hardware certificate for wifi or vpn etc properties container
    /// </summary>
    [Serializable]
    public class CertificateRenewalInfo
    {
        /// <summary>
        ///Gets or sets the certificateId used for renewal.
        /// </summary>
        /// <value>
        /// The certificate Id.
        /// </value>
        public int CertificateId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this certificate requires renewal.
        /// </summary>
        /// <value>
        /// The device certificate installed.
        /// </value>
        public bool Renewal { get; set; }
    }
}
