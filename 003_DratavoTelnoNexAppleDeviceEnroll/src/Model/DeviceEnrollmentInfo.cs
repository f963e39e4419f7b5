using System.Security.Cryptography.X509Certificates;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// DEP device credentials.
    /// </summary>
    public class DeviceEnrollmentInfo
    {
        /// <summary>
        /// Gets or sets the Enterprise Unique device ID.
        /// </summary>
        /// <value>
        /// Device Id.
        /// </value>
        public string DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the Serial Number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the Product.
        /// </summary>
        /// <value>
        /// The product.
        /// </value>
        public string Product { get; set; }

        /// <summary>
        /// Gets or sets the OS Version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the ISMI.
        /// </summary>
        /// <value>
        /// The International Mobile Station Identity.
        /// </value>
        public string InternationalMobileStationIdentity { get; set; }

        /// <summary>
        /// Gets or sets the Mobile Equipment Identifier (MEID).
        /// </summary>
        /// <value>
        /// The Mobile Equipment Identifier.
        /// </value>
        public string MobileEquipmentIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the language code.
        /// </summary>
        /// <value>
        /// The language code.
        /// </value>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the apple device certificate.
        /// </summary>
        /// <value>
        /// The device certificate.
        /// </value>
        public X509Certificate2 DeviceCertificate { get; set; }

        /// <summary>
        /// Gets or sets the device certificate signing chain.
        /// </summary>
        /// <value>
        /// The device certificate signers.
        /// </value>
        public X509Certificate2Collection DeviceCertificateSigners { get; set; }
    }
}
