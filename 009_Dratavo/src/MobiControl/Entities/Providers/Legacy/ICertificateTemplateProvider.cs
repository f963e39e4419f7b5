using System.Collections.Generic;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Certificate template specific Scep consists of certificate template name and it's Object Identifier i.e. Eku 
    /// or otherwise described as a key usage.
    /// </summary>
    public interface ICertificateTemplateProvider
    {
        /// <summary>
        /// Returns an enumerable collection of Certificate Template.
        /// </summary>
        /// <returns>An enumerable collection of specified Certificate Template.</returns>
        IEnumerable<CertificateTemplate> GetAll();

        /// <summary>
        /// Returns an enumerable collection of Certificate Template by its respective certificate retrieval method.
        /// </summary>
        /// <remarks>
        /// A valid certificate retrieval method scep or userdefined is expected as query parameter.
        /// </remarks>
        /// <param name="certificateRetrievalMethod">
        /// A valid CertificateRetrievalMethod expected as query parameter.
        /// </param>
        /// <returns>
        /// IEnumerable of CertificateTemplate.
        /// </returns>
        IEnumerable<CertificateTemplate> GetByRetrievalMethod(CertificateRetrievalMethod certificateRetrievalMethod);

        /// <summary>
        /// Get all templates mapped to SCEP authorities
        /// </summary>
        /// <param name="certificateAuthorityTypes">Enumerable collection of CertificationAuthorityType</param>
        /// <returns>An enumerable collection of Certificate Templates</returns>
        IEnumerable<CertificateTemplate> GetScepTemplatesByAuthorityTypes(IEnumerable<CertificationAuthorityType> certificateAuthorityTypes);

        /// <summary>
        /// Returns an enumerable collection of certificate templates associated to a Certification Authority.
        /// </summary>
        /// <returns>An enumerable collection of specified Certificate Template.</returns>
        IEnumerable<CertificateTemplate> GetByCertificationAuthorityId(int certificationAuthorityId);

        /// <summary>
        /// Returns certificate template by id.
        /// </summary>
        /// <param name="id">Certificate Template identity.</param>
        /// <returns>Found Certificate Template instance. Otherwise null.</returns>
        CertificateTemplate GetById(int id);

        /// <summary>
        /// Returns an enumerable collection of certificate templates based on ids.
        /// </summary>
        /// <param name="ids">Certificate templates identities.</param>
        /// <returns>An enumerable collection of specified Certificate Templates if successful.</returns>
        IEnumerable<CertificateTemplate> GetByIds(IEnumerable<int> ids);

        /// <summary>
        /// Inserts a new certificate template entry with it's unique URI and it's associated Eku.
        /// </summary>
        /// <param name="certificateTemplate">
        /// CertificateTemplate to be saved/inserted in the database.
        /// </param>
        /// <returns>
        /// Returns an integer value of identity of the newly successfully created certificate template entry
        /// Otherwise zero for fail.
        /// </returns>
        int Insert(CertificateManagement.CertificateTemplate certificateTemplate);

        /// <summary>
        /// Updates an existing Scep certificate template.
        /// </summary>
        /// <param name="certificateTemplate">
        /// Certificate template to be updated.
        /// </param>
        void Update(CertificateManagement.CertificateTemplate certificateTemplate);

        /// <summary>
        /// Deletes a certificate template and it's related Eku/Oid associations any.
        /// </summary>
        /// <param name="id">Identity of the existing Certificate template to be deleted.</param>
        void Delete(int id);
    }
}
