using Dratavo.MobiControl.Entities.EmailProfile;

namespace Dratavo.MobiControl.Entities.EmailServices
{
    /// <summary>
    /// Represents the email service.
    /// </summary>
    public interface IEmailService
    {
        /// <summary>
        /// Creates the email service context.
        /// </summary>
        /// <param name="emailProfileId">The email profile identifier.</param>
        /// <returns>The email service context.</returns>
        IEmailServiceContext CreateContext(int emailProfileId);

        /// <summary>
        /// Creates the email service context.
        /// </summary>
        /// <param name="profile">The email profile.</param>
        /// <returns>The email service context.</returns>
        IEmailServiceContext CreateContext(Profile profile);

        /// <summary>
        /// Tests sending the email.
        /// </summary>
        /// <param name="serviceContext">The email service context.</param>
        /// <returns>True if test has been sent successfully, otherwise, false.</returns>
        bool TestSendEmail(IEmailServiceContext serviceContext);

    }
}
