using System;
using System.ServiceModel;
using Dratavo.MobiControl.Security.Model.SecurityContexts;


namespace Dratavo.MobiControl.Security.Model
{
    /// <summary>
    /// Stores current security context of the operation.
    /// </summary>
    internal abstract class SecurityContext :
        IExtension<OperationContext>
    {
        /// <summary>
        /// Per-thread fallback used only when there is no WCF operation context, so each thread
        /// outside a service call carries its own context.
        /// </summary>
        [ThreadStatic]
        private static SecurityContext _threadStaticContext;

        /// <summary>
        /// Gets and sets the current security context for internal operations.
        /// </summary>
        // throws Exception is getting not set context, or setting already set context.
        internal static SecurityContext Current
        {
            get
            {
                // Reads from the WCF operation context when one exists, otherwise from the
                // thread-static field.
                SecurityContext securityContext = GetSecurityContext();

                if (securityContext == null)
                {
                    throw new Exceptions.SecurityException(
                        "Security context was not set.");
                }

                return securityContext;
            }

            set
            {
                SetCurrent(value);
            }
        }

        /// <summary>
        /// Allowed transitions are null to context, context to null, and same to same; replacing
        /// one context with another throws.
        /// </summary>
        private static void SetCurrent(SecurityContext value)
        {
            SecurityContext securityContext = GetSecurityContext();

            // can set new context only if there's no existing one or it's the same
            if (Equals(securityContext, value))
            {
                return;
            }

            // two contexts can't be set simultaneously (nested commands execution is disallowed)
            if (securityContext != null && value != null)
            {
                throw new Exceptions.SecurityException("Security context was already set.");
            }

            if (OperationContext.Current == null)
            {
                _threadStaticContext = value;
            }
            else
            {
                if (value == null)
                {
                    // Clearing under WCF removes the extension that was found; setting null with
                    // nothing present returns early above.
                    OperationContext.Current.Extensions.Remove(securityContext);
                }
                else
                {
                    OperationContext.Current.Extensions.Add(value);
                }
            }
        }

        private static SecurityContext GetSecurityContext()
        {
            if (OperationContext.Current != null)
            {
                return OperationContext.Current.Extensions.Find<SecurityContext>();
            }

            return _threadStaticContext;
        }

        /// <summary>
        /// Attach and Detach are empty because the extension carries its state itself and needs no
        /// hook into the owner.
        /// </summary>
        void IExtension<OperationContext>.Attach(OperationContext owner)
        {
        }

        void IExtension<OperationContext>.Detach(OperationContext owner)
        {
        }
    }
}
