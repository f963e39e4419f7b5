/*
 * Extends a VPN connection with an authentication mode, host actions, and an identity certificate
 * given as a retrieval method plus an id. Each certificate check first asks the base connection
 * and then tests this identity pair. The removal methods clear the method and the id together, so
 * they never hold a half-set reference.
 */
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class ArubaViaConnection : VPNConnection
    {
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }

        public int? IdentityCertificateId { get; set; }

        public System.Guid? IdentityScepGuid { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        /// <summary>
        /// An identity obtained by SCEP also counts as using the template, so the same id is
        /// checked against both the CertificateTemplate and the Scep methods.
        /// </summary>
        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.Scep, certificateTemplateId);
        }

        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateFile, certificateFileId);
        }

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateTemplate, certificateTemplateId) || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.Scep, certificateTemplateId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.CertificateFile, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        /// <summary>
        /// The sequence is copied to an array once, so it can be passed to the base class and
        /// searched again here without being enumerated twice.
        /// </summary>
        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            CertificateRetrievalMethod[] retrievalMethodsArray = retrievalMethods.ToArray();
            base.RemoveAllCertificateDependencies(retrievalMethodsArray);

            // When the identity method is null, the lifted comparison is false for every method,
            // so nothing is cleared.
            if (retrievalMethodsArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }
    }
}
