/*
 * Shared certificate settings that refer to certificate files and templates by integer id. The
 * Uses methods answer dependency queries, and the single Remove methods drop one id by rebuilding
 * the list. RemoveAllCertificateDependencies clears whole lists according to the retrieval methods
 * given.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.DeviceConfiguration;

    public class CertificateSection : DeviceConfigurationSection, ICertificateClient
    {
        public IEnumerable<int> CertificateIds { get; set; }

        public IEnumerable<int> CertificateTemplateIds { get; set; }

        public bool UsesCertificateTemplate(int certificateTemplateId)
        {
            // A null list means no dependency, so the result is false rather than an exception.
            return this.CertificateTemplateIds != null && this.CertificateTemplateIds.Contains(certificateTemplateId);
        }

        public bool UsesCertificateFile(int certificateFileId)
        {
            return this.CertificateIds != null && this.CertificateIds.Contains(certificateFileId);
        }

        public void RemoveCertificateTemplateDependency(int certificateTemplateId)
        {
            // The list must be non-null here. List.Remove drops only the first match, so removing
            // 4 from [4, 7, 4] leaves [7, 4]; an absent id leaves the contents unchanged.
            var templateIds = this.CertificateTemplateIds.ToList();
            templateIds.Remove(certificateTemplateId);
            this.CertificateTemplateIds = templateIds;
        }

        public void RemoveCertificateFileDependency(int certificateFileId)
        {
            var certIds = this.CertificateIds.ToList();
            certIds.Remove(certificateFileId);
            this.CertificateIds = certIds;
        }
        
        public void RemoveAllCertificateDependencies(IEnumerable<CertificateRetrievalMethod> retrievalMethods)
        {
            if (retrievalMethods == null)
                throw new ArgumentNullException(nameof(retrievalMethods));

            var retrievalMethodsArray = retrievalMethods.ToArray();
            // Each method clears its own list: AlwaysUseCertificate empties CertificateIds and
            // UseCertificateThroughSCEP empties CertificateTemplateIds. An empty input changes
            // nothing.
            if (retrievalMethodsArray.Any(m => m == CertificateRetrievalMethod.AlwaysUseCertificate))
            {
                this.CertificateIds = new int[0];
            }
            if (retrievalMethodsArray.ToArray().Any(m => m == CertificateRetrievalMethod.UseCertificateThroughSCEP))
            {
                this.CertificateTemplateIds = new int[0];
            }
        }
    }
}
