namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    /// <summary>
    /// Web server certificate must be issued with the EnhancedKeyUsageExtension(EKU) with Code Signing
    /// to authenticate the prime-directive from the web server to the device.
    /// </summary>
    public class EkuEntry
    {
        /// <summary>
        /// Entries marked IsCustom are customer-defined, while the others are predefined.
        /// </summary>
        public int Id { get; set; } 

        /// <summary>
        /// Friendly name for this OID, e.g. "Code Signing" or "Client Auth"
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// OID identifier, e.g. "1.3.6.1.5.5.7.3.3"
        /// </summary>
        public string Oid { get; set; }

        /// <summary>
        /// Identifies OIDs that were created by customers, not pre-defined in the MobiControl product
        /// </summary>
        public bool IsCustom { get; set; }
    }
}
