using System;
using System.Globalization;
using System.IO;
using System.Security.AccessControl;

using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.SecurityTokens;

namespace Dratavo.MobiControl.Core.BusinessLogic.SecurityTokens
{
    /// <summary>
    /// The federation manager factory. This class is used to create SecurityTokenManager instances.
    /// </summary>
    public class SecurityTokenManagerFactory : ISecurityTokenManagerFactory
    {
        /// <summary>
        /// The class implements the Factory Pattern. Takes a SecurityTokenService and constructs the applicable
        /// ISecurityTokenManager derived object for its security token service type.
        /// </summary>
        /// <param name="service"> The stored security token service configuration.</param>
        /// <exception cref="ArgumentNullException">Exception thrown for a null argument.</exception>
        /// <returns>The created SecurityManager.</returns>
        public ISecurityTokenManager CreateManager(SecurityTokenService service)
        {
            // A null service is rejected with an argument error before its type is read, so the
            // switch never sees null.
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }            
            // Each supported service type maps to exactly one manager class; a new type needs its
            // own case here, or it falls to the default.
            switch (service.SecurityTokenServiceType)
            {
                case SecurityTokenServiceType.Mobicontrol:
                    return new MobiControlSecurityTokenManager(service);
                case SecurityTokenServiceType.ADFS:
                    return new AdfsSecurityTokenManager(service);
                default:
                    // Unknown types raise a data error instead of returning null, so callers never
                    // get a missing manager.
                    throw new InvalidDataException(string.Format(CultureInfo.InvariantCulture, "Not supported token type: {0}", service.SecurityTokenServiceType));
            }
        }
    }
}
