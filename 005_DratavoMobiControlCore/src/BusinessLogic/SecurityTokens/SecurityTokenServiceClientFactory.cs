using System;
using System.Globalization;
using System.IO;
using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Core.BusinessLogic.SecurityTokens
{
    /// <summary>
    /// This class defines the factory of ISecurityTokenServiceClient.
    /// </summary>
    public class SecurityTokenServiceClientFactory : ISecurityTokenServiceClientFactory
    {
        /// <summary>
        /// Creates a Security Token Service Client from the given service configuration.
        /// </summary>
        /// <param name="serviceConfiguration">The service configuration to create the client from.</param>
        /// <exception cref="System.IO.InvalidDataException">Exception thrown for invalid data.</exception>
        /// <exception cref="System.ArgumentNullException">Exception thrown for a null argument.</exception>
        /// <returns>The security token service client</returns>
        public ISecurityTokenServiceClient CreateClient(SecurityTokenServiceClientConfiguration serviceConfiguration)
        {
            // A null configuration is rejected before its type is read.
            if (serviceConfiguration == null)
            {
                throw new ArgumentNullException("serviceConfiguration");
            }

            // Only ADFS has a client; a Mobicontrol configuration also reaches the error below,
            // even though the manager factory accepts it.
            if (serviceConfiguration.SecurityTokenServiceType == SecurityTokenServiceType.ADFS)
            {
                // The addresses are not checked here; a null address surfaces only when IssueToken
                // is called, and a null certificate selects chain trust.
                return new AdfsSecurityTokenServiceClient(serviceConfiguration.IssuerAddress, serviceConfiguration.TargetAddress, serviceConfiguration.EnterpriseRootCertificate);
            }

            throw new InvalidDataException(string.Format(CultureInfo.InvariantCulture, "Not supported security token service type: {0}", serviceConfiguration.SecurityTokenServiceType));                                
        }
    }
}
