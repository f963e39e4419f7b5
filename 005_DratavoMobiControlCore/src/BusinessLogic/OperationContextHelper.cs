/*
 * Pulls the caller's Windows identity or X.509 client certificate out of a WCF operation context.
 * Each method walks ServiceSecurityContext, then AuthorizationContext, then ClaimSets, and takes
 * the first claim set of the kind it wants. The two methods are independent and keep no state.
 * When any link in that chain is missing they return null rather than throw.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic
{
    using System.IdentityModel.Claims;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.ServiceModel;

    /// <summary>
    /// Provides extension methods for the <see cref="OperationContext"/> class.
    /// </summary>
    public static class OperationContextHelper
    {
        /// <summary>
        /// Returns the user's identity from the <see cref="OperationContext"/>.
        /// </summary>
        /// <param name="context">The operation context.</param>
        /// <returns>The user's identity from the <see cref="OperationContext"/>.</returns>
        public static WindowsIdentity GetUserIdentity(OperationContext context)
        {
            // Each guard below ends the walk at the first missing piece, so a call made outside a
            // secured operation yields null instead of a NullReferenceException.
            if (context == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext.ClaimSets == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext.ClaimSets.Count == 0)
            {
                return null;
            }

            // OfType keeps only Windows claim sets, in ClaimSets order, so if several are present
            // the first one's identity is returned. If a context carries only certificate or other
            // claim sets, FirstOrDefault yields null.
            return context.ServiceSecurityContext.AuthorizationContext.ClaimSets
                .OfType<WindowsClaimSet>()
                .Select(claimSet => claimSet.WindowsIdentity)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the user's certificate from the <see cref="OperationContext"/>.
        /// </summary>
        /// <param name="context">The operation context.</param>
        /// <returns>The user's certificate from the <see cref="OperationContext"/>.</returns>
        public static X509Certificate2 GetCertificate(OperationContext context)
        {
            if (context == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext.ClaimSets == null)
            {
                return null;
            }

            if (context.ServiceSecurityContext.AuthorizationContext.ClaimSets.Count == 0)
            {
                return null;
            }

            // Same walk as GetUserIdentity, filtered to certificate claim sets instead. For
            // example, a context authenticated only by Windows credentials has no such set, so
            // this returns null.
            return context.ServiceSecurityContext.AuthorizationContext.ClaimSets
                .OfType<X509CertificateClaimSet>()
                .Select(claimSet => claimSet.X509Certificate)
                .FirstOrDefault();
        }
    }
}
