using System.Collections.Generic;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Certification Authority is consisted of end-point, type and the actual CA.
    /// </summary>
    public interface ICertificationAuthorityProvider
    {
        /// <summary>
        /// Gets an enumerable collection of all registered certification authorities.
        /// </summary>
        /// <returns>An enumerable collection of CertificationAuthority.</returns>
        IEnumerable<CertificationAuthority> GetAll();

        /// <summary>
        /// Gets a registered certification authority by its id.
        /// </summary>
        /// <param name="id">CertificationAuthority identity.</param>
        /// <returns>CertificationAuthority instance if found. Otherwise null.</returns>
        CertificationAuthority GetById(int id);

        /// <summary>
        /// Gets the ID of certification authority by its name.
        /// </summary>
        /// <param name="certificationAuthorityName">Name of Certification Authority server.</param>
        /// <returns>
        /// Returns an integer value of if found. 
        /// Otherwise zero if none.
        /// </returns>
        int GetIdByName(string certificationAuthorityName);

        /// <summary>
        /// Adds a new Certification Authority.
        /// </summary>
        /// <remarks>
        /// Certification Authority types:
        ///     Windows Enterprise
        ///     Win32
        /// </remarks>
        /// <param name="certificationAuthority">Certification Authority instance to be saved.</param>
        /// <returns>
        /// Returns a fail (-1) or success (min is 1) of successful creation.
        /// </returns>
        int Insert(CertificationAuthority certificationAuthority);

        /// <summary>
        /// Updates a registered certification authority.
        /// </summary>
        /// <remarks>
        /// Certification Authority types:
        ///     Windows Enterprise
        ///     Win32
        /// </remarks>
        /// <param name="certificationAuthority">Certification Authority instance to be updated.</param>
        void Update(CertificationAuthority certificationAuthority);

        /// <summary>
        /// Deletes a registered Certification Authority.
        /// </summary>
        /// <param name="id">Certification Authority identity.</param>
        void Delete(int id);
    }
}
