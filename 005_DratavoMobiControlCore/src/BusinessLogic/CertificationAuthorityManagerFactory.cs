/*
 * Builds the certificate authority manager that matches a certification authority's type, choosing
 * between an ADCS, Entrust or generic SCEP implementation. Each branch downcasts the authority's
 * PKI or SCEP settings to that type's configuration class before passing them to the manager it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement;
using Dratavo.MobiControl.Entities.CertificateManagement;
using Dratavo.MobiControl.Entities.Managers;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Creates instances of <see cref="ICertificationAuthorityManager"/>
    /// </summary>
    public class CertificationAuthorityManagerFactory : ICertificationAuthorityManagerFactory
    {
        /// <summary>
        /// Creates a Certification Authority manager.
        /// </summary>
        /// <param name="certificationAuthority">The certification authority.</param>
        /// <param name="certificates">The certificates.</param>
        /// <returns>An instance of <see cref="ICertificationAuthorityManager"/></returns>
        public ICertificationAuthorityManager CreateManager(CertificationAuthority certificationAuthority, IDictionary<string, X509Certificate2> certificates)
        {
            // A null authority is rejected before its type is read.
            if (certificationAuthority == null)
            {
                throw new ArgumentNullException("certificationAuthority");
            }

            switch (certificationAuthority.CertificationAuthorityType)
            {
                // The PKI configuration is checked before the certificates. A wrong configuration
                // type therefore raises ArgumentException even when the certificates are also
                // null.
                case CertificationAuthorityType.Adcs:
                    AdcsConfiguration asAdcs = certificationAuthority.PkiConfiguration as AdcsConfiguration;
                    if (asAdcs == null)
                    {
                        throw new ArgumentException("Invalid CA configuration, missing PKI information.");
                    }

                    if (certificates == null)
                    {
                        throw new ArgumentNullException("certificates");
                    }

                    // The dictionary indexer needs the keys "root", "enrollment" and "user", and a
                    // missing key throws KeyNotFoundException. A SCEP configuration of another
                    // type reaches the manager as null.
                    return new AdcsCertificationAuthorityManager(certificationAuthority.Name, certificates["root"], certificates["enrollment"], asAdcs, certificationAuthority.ScepConfiguration as AdcsScepConfiguration, certificates["user"]);
                case CertificationAuthorityType.Entrust:
                    // Neither the certificates nor the authority name are used on this path, and
                    // the cast result goes to the manager unchecked.
                    var entrustPkiConfiguration = certificationAuthority.PkiConfiguration as EntrustConfiguration;
                    return new EntrustCertificationAuthorityManager(entrustPkiConfiguration);
                case CertificationAuthorityType.GenericScep:
                    // The certificates dictionary is ignored here.
                    return new GenericScepCertificationAuthorityManager(certificationAuthority.Name, certificationAuthority.ScepConfiguration as GenericScepConfiguration);
                default:
                    // Any type not listed above has no manager.
                    throw new NotImplementedException();
            }
        }
    }
}
