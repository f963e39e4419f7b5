using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Unity;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities.EmailProfile;
using Dratavo.MobiControl.Entities.EmailServices;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.EmailServices
{
    /// <summary>
    /// Service to get email service context
    /// </summary>
    public sealed class EmailService : IEmailService
    {
        private readonly IEmailProfileProvider _connectionProvider;

        private readonly IProgramTrace _trace;

        public const string StreamName = "General";

        /// <summary>
        /// Constructor for the Service
        /// </summary>
        /// <param name="connectionProvider">The connection provider</param>
        /// <param name="trace">The trace</param>
        [InjectionConstructor]
        public EmailService(IEmailProfileProvider connectionProvider, IProgramTrace trace)
        {
            // Both dependencies are checked here so that a missing registration fails when the
            // service is built rather than on the first mail.
            if (connectionProvider == null)
            {
                throw new ArgumentNullException("connectionProvider");
            }
            if (trace == null)
            {
                throw new ArgumentNullException("trace");
            }

            _connectionProvider = connectionProvider;
            _trace = trace;
        }

        /// <summary>
        /// Creates the context with the given profile id
        /// </summary>
        /// <param name="emailProfileId">The email profile id</param>
        /// <returns>The email service context</returns>
        public IEmailServiceContext CreateContext(int emailProfileId)
        {
            // The profile lookup gets its own try block so that lookup failures are traced on the
            // General stream before being rethrown unchanged.
            Profile profile;

            try
            {
                profile = _connectionProvider.GetById(emailProfileId);
            }
            catch (Exception exception)
            {
                _trace.WriteException(TraceLevel.Error, StreamName, exception);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

            // This can still return null when the provider returns no profile or the profile has
            // no recipients.
            return CreateContext(profile);
        }

        /// <summary>
        /// creates the context from the given connection profile
        /// </summary>
        /// <param name="profile">The connection profile</param>
        /// <returns>The email service context</returns>
        public IEmailServiceContext CreateContext(Profile profile)
        {
            if (profile == null || profile.Recipient == null)
            {
                return null;
            }

            // Port, timeout and priority are passed through raw, and the context applies the
            // defaults for zero or null values.
            var connectionContext = new EmailServiceContext(_trace, profile.SmtpHostName, profile.PortNo,
                profile.Timeout, profile.UseSSL, profile.UserId, profile.UserPassword, profile.AuthenticationMode,
                profile.SenderAddress, profile.SenderName, profile.Recipient,
                profile.Priority, profile.Subject, profile.Message);

            return connectionContext;
        }

        /// <summary>
        /// Sends the test mail given the service context
        /// </summary>
        /// <param name="serviceContext">The email service context</param>
        /// <returns>true - if email is successfully send else false</returns>
        public bool TestSendEmail(IEmailServiceContext serviceContext)
        {
            if (serviceContext == null)
            {
                return false;
            }
            // The new subject is written back to the context's message, so the replacement stays
            // on that context after the send.
            string emailSubject = serviceContext.GetMailMessage.Subject;
            if (emailSubject.IndexOf("%IP%", StringComparison.CurrentCultureIgnoreCase) > -1)
            {
                emailSubject = emailSubject.Replace("%IP%", LocalIpAddress());
                serviceContext.GetMailMessage.Subject = emailSubject;
            }
            // Send errors are not caught here, so exceptions reach the caller, and false is only
            // returned for a null context.
            return serviceContext.SendEmail();
        }
        
        /// <summary>
        ///Gets the Local IP Address
        /// </summary>
        private static string LocalIpAddress()
        {
            IPHostEntry host;
            var localIp = "";
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                // IPv6 entries are skipped, and the loop stops at the first IPv4 address in
                // resolver order.
                if (ip.AddressFamily != AddressFamily.InterNetwork)
                {
                    continue;
                }

                localIp = ip.ToString();
                break;
            }
            return localIp;
        }
    }
}
