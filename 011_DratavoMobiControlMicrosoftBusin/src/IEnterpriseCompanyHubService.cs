using System;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;

namespace Dratavo.MobiControl.Microsoft.BusinessStore
{
    /// <summary>
    /// Token methods take the raw token file bytes; descriptors can come from package bytes or from
    /// a hub URL.
    /// </summary>
    public interface IEnterpriseCompanyHubService
    {
        /// <summary>
        /// Validates whether company hub token is valid
        /// </summary>
        /// <param name="tokenFile">Token file contents</param>
        /// <returns>Returns whether token is valid or not</returns>
        bool IsTokenValid(byte[] tokenFile);

        /// <summary>
        /// Retrieves expiration date for the token
        /// </summary>
        /// <param name="tokenFile">Token file contents</param>
        /// <returns>Token Expiration Date</returns>
        DateTime GetTokenExpirationTime(byte[] tokenFile);

        /// <summary>
        /// Retrieves App package based on uploaded app package
        /// </summary>
        /// <param name="fileContent">Package File Contents</param>
        /// <param name="enrollmentToken">Company Hub Enrollment Token</param>
        WindowsPhoneHubAppDescriptor GetAppDescriptor(byte[] fileContent, byte[] enrollmentToken);

        /// <summary>
        /// Retrieves App package based on company hub url
        /// </summary>
        /// <param name="companyHubUrl">Company Hub URL</param>
        /// <param name="enrollmentToken">Company Hub Enrollment Token</param>
        WindowsPhoneHubAppDescriptor GetAppDescriptor(Uri companyHubUrl, byte[] enrollmentToken);
    }
}
