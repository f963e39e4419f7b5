using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    /// <summary>
    /// A VPN connection for the SonicWall iOS client.
    /// </summary>
    public class SonicWallConnection : VPNConnection
    {
        public string Group { get; set; }
        /// <summary>
        /// Authentication mode for the connection (EAP-AKA, certificate, password, RSA, Shared Secret)
        /// </summary>
        public VPNAuthenticationMode AuthenticationMode { get; set; }
        /// <summary>
        /// How HDS retrieves the identity certificate
        /// </summary>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }
        /// <summary>
        /// The ID of the identity certificate (by retrieval method)
        /// </summary>
        public int? IdentityCertificateId { get; set; }
        /// <summary>
        /// The GUID of the identity certificate (when using SCEP certificate retrieval)
        /// </summary>
        public Guid? IdentityScepGuid { get; set; }
        /// <summary>
        /// VPN Host action.
        /// </summary>
        public IEnumerable<VPNHostAction> Actions { get; set; }

        /// <summary>
        /// A template dependency exists either through the base connection or through the identity
        /// certificate, which may use a plain or a SCEP certificate template with the same ID.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.HDSCertificateTemplate, certificateTemplateId) ||
                   IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.HDSCertificateSCEPTemplate, certificateTemplateId);
        }

        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId) ||
                    IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.MobiControlCertificateFile, certificateFileId);
        }

        /// <summary>
        /// Only the identity certificate is cleared here; the base class override is not called, so
        /// dependencies it tracks stay in place.
        /// </summary>
        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.HDSCertificateTemplate, certificateTemplateId) ||
                IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.HDSCertificateSCEPTemplate, certificateTemplateId))
            {
                // Method and ID are cleared together so that no ID is left without a retrieval
                // method to interpret it.
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// Only a certificate file retrieved through the MobiControl file method counts; an ID equal
        /// to a template ID is ignored.
        /// </summary>
        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.MobiControlCertificateFile, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // The sequence is materialised once because it is enumerated by the base call and
            // again below.
            var retrievalMethodsArray = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(retrievalMethodsArray);

            // A null retrieval method never equals any listed method, so a connection without an
            // identity certificate is left unchanged.
            if (retrievalMethodsArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }
    }
}
