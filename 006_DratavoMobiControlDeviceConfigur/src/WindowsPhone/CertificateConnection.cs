/*
 * Holds one certificate reference: its id, how it is retrieved, and a display name.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using Dratavo.MobiControl.Entities.DeviceConfiguration;

    /// <summary>
    ///     Represents certificate connection data.
    /// </summary>
    public class CertificateConnection
    {
        #region Public Properties

        /// <summary>
        /// CertificateSection treats 0 as no certificate, never matches it, and resets ids to 0
        /// when removing dependencies.
        /// </summary>
        public int CertificateId { get; set; }

        public CertificateRetrievalMethod CertType { get; set; }

        public string CertName { get; set; }

        #endregion
    }
}
