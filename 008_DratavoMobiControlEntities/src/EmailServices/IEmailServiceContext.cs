using System.Net.Mail;

namespace Dratavo.MobiControl.Entities.EmailServices
{
    /// <summary>
    /// Represents the email service context.
    /// </summary>
    public interface IEmailServiceContext
    {
        /// <summary>
        /// Gets the email message.
        /// </summary>
        /// <value>
        /// The email message.
        /// </value>
        MailMessage GetMailMessage { get; }

        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <returns>True if email has been sent successfully, otherwise, false.</returns>
        bool SendEmail();
    }
}
