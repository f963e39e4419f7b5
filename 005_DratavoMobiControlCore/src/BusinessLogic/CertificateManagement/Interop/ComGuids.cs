/*
 * Collects the GUIDs of the certificate request, enrollment, private key, name and extension
 * interfaces described in each summary as string constants, so they are defined in one place and
 * referred to by name.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    /// Every member is const, so the values are compile-time constants. They are read through the
    /// type without an instance, copied into each referencing site, and allowed as attribute
    /// arguments, which a Guid computed at run time would not be. Each value is plain text here and
    /// nothing checks its format, so a mistyped character goes unnoticed until the string is used.
    /// The @ prefix changes nothing because the strings contain no escapes.
    /// </summary>
    internal class ComGuids
    {
        /// <summary>Certificate request.
        /// </summary>
        public const string X509CertificateRequestPkcs10Guid = @"884E2042-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Certificate request.
        /// </summary>
        public const string X509CertificateRequestCmcGuid = @"884E2045-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Signer certificate.
        /// </summary>
        public const string SignerCertificateGuid = @"884E203D-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Certificate enrollment.
        /// </summary>
        public const string X509EnrollmentGuid = @"884E2046-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>CSP.
        /// </summary>
        public const string CspInformationsGuid = @"884E2008-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Private key.
        /// </summary>
        public const string X509PrivateKeyGuid = @"884E200C-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>IRequest.
        /// </summary>
        public const string CertRequestGuid = @"98AFF3F0-5524-11D0-8812-00A0C903B83C";
        
        /// <summary>ICertAdmin.
        /// </summary>
        public const string CertAdminGuid = @"37EABAF0-7FB6-11D0-8817-00A0C903B83C";
        
        /// <summary>Alternative name.
        /// </summary>
        public const string AlternativeNameGuid = @"884E2013-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Key usage extension (CX509ExtensionKeyUsage).
        /// </summary>
        public const string X509ExtensionKeyUsageGuid = @"884E200F-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Alternative names.
        /// </summary>
        public const string AlternativeNamesGuid = @"884E2014-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Alternative names extensions.
        /// </summary>
        public const string X509ExtensionAlternativeNamesGuid = @"884E2015-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>Distingushed name.
        /// </summary>
        public const string X500DistinguishedNameGuid = @"884E2003-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>IEnroll.
        /// </summary>
        public const string Enroll2Guid = @"127698E4-E730-4E5C-A2B1-21490A70C8A1";
        
        /// <summary>Template name.
        /// </summary>
        public const string X509ExtensionTemplateNameGuid = @"884E2011-217D-11DA-B2A4-000E7BBB2B09";
        
        /// <summary>PKCS 7.
        /// </summary>
        public const string X509CertificateRequestPkcs7Guid = @"884E2044-217D-11DA-B2A4-000E7BBB2B09";
    }
}
