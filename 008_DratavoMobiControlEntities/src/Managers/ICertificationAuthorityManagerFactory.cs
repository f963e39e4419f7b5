using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Entities.CertificateManagement;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Builds a CA manager for one configured authority, handing it the certificates it needs,
    /// keyed by name, for that connection.
    /// </summary>
    public interface ICertificationAuthorityManagerFactory
    {
        /// <summary>
        /// Creates the manager.
        /// </summary>
        /// <param name="certificationAuthority">The certification authority.</param>
        /// <param name="certificates">The certificates.</param>
        ICertificationAuthorityManager CreateManager(CertificationAuthority certificationAuthority, IDictionary<string, X509Certificate2> certificates);
    }
}
