/*
 * Models a custom SSL VPN connection with an identifier, a string dictionary, an authentication
 * mode, host actions and one identity certificate given as a retrieval method plus id. Its
 * overrides check or clear that identity pair through the inherited IsCertificateInfoEqual. The
 * usage checks and the bulk removal also call the base class. IdentityCertificateRetrievalMethod
 * here is a plain property, so an id with no method matches nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class CustomSSLConnection : VPNConnection
    {
        public string Identifier { get; set; }
        public IDictionary<string, string> CustomData { get; set; }

        public VPNAuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// No FromFile is inferred. With method null and IdentityCertificateId 5, this class's own
        /// part of UsesCertificateFile(5) is false.
        /// </summary>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod { get; set; }
        public int? IdentityCertificateId { get; set; }
        public Guid? IdentityScepGuid { get; set; }

        public IEnumerable<VPNHostAction> Actions { get; set; }

        public override bool UsesCertificateTemplate(int certificateTemplateId)
        {
            return base.UsesCertificateTemplate(certificateTemplateId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId);
        }

        public override bool UsesCertificateFile(int certificateFileId)
        {
            return base.UsesCertificateFile(certificateFileId)
                   || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromFile, certificateFileId);
        }

        public override void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            // Either template kind clears the pair, so both FromTemplate with id 4 and
            // FromSCEPTemplate with id 4 match template id 4. Method and id are always nulled
            // together.
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
                || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveCertificateFileDependency(int certificateFileId)
        {
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromFile, certificateFileId))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }

        public override void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            // ToArray runs once so the caller's sequence is not enumerated twice, and it throws
            // ArgumentNullException when given null.
            CertificateRetrievalMethod[] retrievalMethodsArray = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(retrievalMethodsArray);

            if (retrievalMethodsArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }
    }
}
