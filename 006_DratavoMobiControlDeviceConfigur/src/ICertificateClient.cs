using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public interface ICertificateClient
    {
        /// <summary>
        /// True when the configuration references the certificate template with this id.
        /// </summary>
        bool UsesCertificateTemplate( int certificateTemplateId );

        /// <summary>
        /// True when the configuration references the certificate file with this id; file ids and
        /// template ids are checked separately.
        /// </summary>
        bool UsesCertificateFile( int certificateFileId );

        /// <summary>
        /// Removes from the configuration any dependencies on any certificate template with the specified id
        /// </summary>
        void RemoveCertificateTemplateDependency( int certificateTemplateId );

        /// <summary>
        /// Removes from the configuration any dependencies on any certificate file with the specified id
        /// </summary>
        void RemoveCertificateFileDependency( int certificateFileId );

        /// <summary>
        /// Removes any dependency on configuration found in the certificate,
        /// with one of the reterieval methods selected in the retievalMethods argument
        /// </summary>
        void RemoveAllCertificateDependencies( IEnumerable< CertificateRetrievalMethod > retrievalMethods );
    }
}
