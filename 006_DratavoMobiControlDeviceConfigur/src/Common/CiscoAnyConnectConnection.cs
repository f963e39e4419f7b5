/*
 * Describes a Cisco AnyConnect VPN connection that adds a group, an authentication mode, host
 * actions and one identity certificate on top of VPNConnection. The identity certificate is a pair
 * of retrieval method and numeric id, tested and cleared through the inherited
 * IsCertificateInfoEqual. The usage checks and RemoveAllCertificateDependencies also consult the
 * base class, while the two single-dependency removals only touch the identity pair, clearing both
 * halves together.
 */
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class CiscoAnyConnectConnection : VPNConnection
    {
        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;

        public string Group { get; set; }
        public VPNAuthenticationMode AuthenticationMode { get; set; }

        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            // When no method was set but IdentityCertificateId is above zero, the getter infers
            // FromFile and stores it, so later reads keep it. For example, id 7 with no method
            // reads as FromFile, so UsesCertificateFile(7) is true. An id of null, 0 or below
            // leaves the result null.
            get
            {
                if (_identityCertificateRetrievalMethod == null)
                {
                    if ((IdentityCertificateId ?? 0) > 0)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.FromFile;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            set { _identityCertificateRetrievalMethod = value; }
        }

        public int? IdentityCertificateId { get; set; }
        public System.Guid? IdentityScepGuid { get; set; }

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
            if (IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromTemplate, certificateTemplateId)
               || IsCertificateInfoEqual(IdentityCertificateRetrievalMethod, IdentityCertificateId, CertificateRetrievalMethod.FromSCEPTemplate, certificateTemplateId))
            {
                // Both halves are cleared, because leaving the id set would let the getter infer
                // FromFile again on the next read.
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
            // Materialised once so the caller's sequence is enumerated a single time, though it
            // feeds both the base call and Any. ToArray throws ArgumentNullException when given
            // null.
            CertificateRetrievalMethod[] retrievalMethodsArray = retrievalMethods.ToArray();

            base.RemoveAllCertificateDependencies(retrievalMethodsArray);

            // Lifted == means a null identity method equals no listed value, so an unset
            // certificate is left alone. An empty list clears nothing.
            if (retrievalMethodsArray.Any(m => m == IdentityCertificateRetrievalMethod))
            {
                IdentityCertificateRetrievalMethod = null;
                IdentityCertificateId = null;
            }
        }
    }
}
