/*
 * Builds one MailMessage at construction from the sender, the recipient entries, the priority, the
 * subject and the body, and keeps the SMTP host, port, SSL flag, user, password, authentication
 * mode and timeout in fields for later sends. SendEmail opens a new SmtpClient on each call, sets
 * a process-wide certificate check, builds credentials for the chosen authentication mode through
 * ParseUserName and a CredentialCache, and sends the held message. A send failure is traced and
 * rethrown. The held message can be changed through GetMailMessage before a send and is released
 * by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using CommonServiceLocator;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Entities.EmailProfile;
using Dratavo.MobiControl.Entities.EmailServices;
using System.Text.RegularExpressions;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Dratavo.MobiControl.EmailServices
{
    /// <summary>
    /// The context for Sending Email
    /// </summary>
    public class EmailServiceContext : IEmailServiceContext, IDisposable
    {
        /// <summary>
        /// Built once in the constructor and reused by every SendEmail call, so any change made
        /// through GetMailMessage carries over to later sends.
        /// </summary>
        private MailMessage mailMessage;
        protected IProgramTrace Trace;
        private string smtpServer = string.Empty;
        /// <summary>
        /// Stays at 25 when the constructor is given port 0.
        /// </summary>
        private int smtpPort = 25;
        private bool enableSsl;
        /// <summary>
        /// Counted in seconds; SendEmail multiplies it by 1000. It is used only when the global
        /// timeout setting is missing.
        /// </summary>
        private int timeout = 100;
        private string userId;
        private string userPassword;
        private AuthenticationMode authenticationMode;

        /// <summary>
        /// Constructor for the Service, set up mail server to send
        /// </summary>
        public EmailServiceContext(IProgramTrace trace, string smtpServer, int smtpPort, int? timeout, bool smtpEnableSsl,
            string userId, string userPassword, AuthenticationMode authenticationMode,
            string senderAddress, string senderName, IEnumerable<Recipient> recipients,
            short mailPriority, string mailSubject, string mailBody)
        {
            Trace = trace;
            mailMessage = new MailMessage();
            mailMessage.Sender = new MailAddress(senderAddress, senderName);
            mailMessage.From = new MailAddress(senderAddress, senderName);
            // A null recipients argument makes this foreach throw a NullReferenceException before
            // any address is added.
            foreach (var recipient in recipients)
            {
                var recipientName = recipient.Name;
                // One recipient entry may hold several addresses separated by semicolons, commas
                // or line breaks, and each becomes its own address of the same type; blank pieces,
                // such as the one after a trailing separator, are skipped.
                var arrEmails = Regex.Split(recipient.EmailAddress, @"[;,\r\n]+");
                foreach (var recipientAddress in arrEmails)
                {
                    if (string.IsNullOrWhiteSpace(recipientAddress))
                    {
                        continue;
                    }
                    // Any type other than CarbonCopy or BlindCarbonCopy goes to the To list.
                    switch (recipient.EmailType)
                    {
                        case RecipientType.CarbonCopy:
                            mailMessage.CC.Add(new MailAddress(recipientAddress, recipientName));
                            break;
                        case RecipientType.BlindCarbonCopy:
                            mailMessage.Bcc.Add(new MailAddress(recipientAddress, recipientName));
                            break;
                        default:
                            mailMessage.To.Add(new MailAddress(recipientAddress, recipientName));
                            break;
                    }
                    recipientName = "";
                }
            }
            // Maps the number to a priority: 0 or less gives High, 1 gives Normal, and 2 or more
            // gives Low. For example, 2 becomes Low.
            mailMessage.Priority = MailPriority.High;
            if (mailPriority > 0)
            {
                mailMessage.Priority = MailPriority.Normal;
                if (mailPriority > 1)
                {
                    mailMessage.Priority = MailPriority.Low;
                }
            }
            mailMessage.Subject = mailSubject;
            mailMessage.Body = mailBody;

            this.smtpServer = smtpServer;
            if (smtpPort != 0)
            {
                this.smtpPort = smtpPort;
            }
            enableSsl = smtpEnableSsl;
            this.userId = userId;
            this.userPassword = userPassword;
            this.authenticationMode = authenticationMode;
            // A timeout of null or 0 keeps the default of 100 seconds.
            if (timeout != null && timeout != 0)
            {
                this.timeout = (int) timeout;
            }
        }

        /// <summary>
        /// Dispose function to release the unmanaged resources 
        /// and perform other cleanup operations before the object is reclaimed by garbage collection.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the message is released here; each SmtpClient is disposed by the using
                // block in SendEmail.
                mailMessage.Dispose();
            }
        }

        /// <summary>
        /// Splits the given value into user name and domain
        /// </summary>
        /// <param name="value">The user id, optionally prefixed with a domain</param>
        /// <param name="userName">The user name</param>
        /// <param name="domain">The domain</param>
        static void ParseUserName(string value, out string userName, out string domain)
        {
            userName = value;
            domain = string.Empty;
            if (value.Contains(@"/"))
            {
                value = value.Replace("/", @"\");
            }
            if (value.Contains(@"\"))
            {
                // Get the username and domain.
                string[] AuthParts = value.Split('\\');
                // Splits only when there is exactly one separator. "a\b\c" leaves userName as the
                // original value and domain empty; userName keeps the value as given, before any
                // slash was replaced.
                if (AuthParts.Length == 2)
                {
                    userName = AuthParts[1];
                    domain = AuthParts[0];
                }
            }
        }

        /// <summary>
        /// Get the mailMessage object
        /// </summary>
        public MailMessage GetMailMessage
        {
            get { return mailMessage; }
        }

        /// <summary>
        /// Function to send email
        /// </summary>
        /// <returns>true - if mail is send successfully else false</returns>
        /// <exception cref="Exception">Returns any raised exception</exception>
        public bool SendEmail()
        {
            // Sets a static ServicePointManager callback, so the check applies to every connection
            // in the application domain, not only to this client.
            ServicePointManager.ServerCertificateValidationCallback =
                new RemoteCertificateValidationCallback(OurCertificateValidation);

            using (var mailServer = new SmtpClient(smtpServer, smtpPort))
            {
                mailServer.EnableSsl = enableSsl;
                mailServer.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Turns seconds into milliseconds, so 100 becomes 100000. This call is outside the
                // try block, so a failure while reading the setting escapes without being traced.
                mailServer.Timeout = (GetSmtpClientTimeout() * 1000);
                mailServer.UseDefaultCredentials = false;

                // Stays null when no user id is set or the mode is NoAuthentication, and the send
                // then goes without credentials.
                NetworkCredential credentials = null;
                //  check for authenticated mailserver
                if (!String.IsNullOrEmpty(userId) && authenticationMode != AuthenticationMode.NoAuthentication)
                {
                    String userName;
                    String domain;

                    ParseUserName(userId, out userName, out domain);

                    if (String.IsNullOrEmpty(domain))
                    {
                        credentials = new NetworkCredential(userName, userPassword);
                    }
                    else
                    {
                        credentials = new NetworkCredential(userName, userPassword, domain);
                    }

                    // The credential is stored under host, port and scheme name and read straight
                    // back for that scheme. Any mode not listed below keeps the plain
                    // NetworkCredential.
                    var myCredentialCache = new CredentialCache();

                    switch (authenticationMode)
                    {
                        case AuthenticationMode.Ntlm:
                            myCredentialCache.Add(smtpServer, smtpPort, "NTLM", credentials);
                            credentials = myCredentialCache.GetCredential(smtpServer, smtpPort, "NTLM");
                            break;

                        case AuthenticationMode.Digest:
                            myCredentialCache.Add(smtpServer, smtpPort, "Digest", credentials);
                            credentials = myCredentialCache.GetCredential(smtpServer, smtpPort, "Digest");
                            break;

                        case AuthenticationMode.Kerberos:
                            myCredentialCache.Add(smtpServer, smtpPort, "Kerberos", credentials);
                            credentials = myCredentialCache.GetCredential(smtpServer, smtpPort, "Kerberos");
                            break;

                        case AuthenticationMode.Negotiate:
                            myCredentialCache.Add(smtpServer, smtpPort, "Negotiate", credentials);
                            credentials = myCredentialCache.GetCredential(smtpServer, smtpPort, "Negotiate");
                            break;
                    }
                }

                mailServer.Credentials = credentials;
                try
                {
                    mailServer.Send(mailMessage);
                    // The method never returns false; every failure is rethrown.
                    return true;
                }
                catch (Exception ex)
                {
                    // Only the exception message is traced, under the "SendEmail" stream; the
                    // caller still gets the original exception.
                    Trace.Write(TraceLevel.Error, "SendEmail", ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Dispose method to make a call to the Dispose methods
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This function is to validate the certificate
        /// </summary>
        private static bool OurCertificateValidation(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a server certificate only when there are no SSL policy errors.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Determine the Email send time out
        /// </summary>
        private int GetSmtpClientTimeout()
        {
            // The provider is resolved from the global service locator on each call, so the
            // setting is read again at every send.
            var spvr = ServiceLocator.Current.GetInstance<ISettingProvider>();
            var value = spvr.GetById(GlobalSetting.MailAlertHandlerSmtpTimeout);
            // A missing setting falls back to the constructor's timeout. A non-numeric value makes
            // int.Parse throw a FormatException.
            if (value == null)
            {
                return timeout;
            }
            return int.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
