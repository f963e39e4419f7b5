/*
 * Fixed message texts for exceptions raised by the company hub code.
 */
namespace Dratavo.MobiControl.Core.BusinessLogic.CompanyHub.Exceptions
{
    using System;

    [Serializable]
    public static class WP8ExceptionMessages
    {
        /// <summary>
        /// Because these strings are const, each compiled caller holds its own copy, so changing
        /// one needs those callers rebuilt.
        /// </summary>
        public const string
            InvalidUriMessage = "Invalid uri",
            InvalidRequest = "Invalid request",
            HostNotFoundMessage = "Host Not Found",
            ConnectionRefusedMessage = "Connection refused",
            FileNotFoundMessage = "File Not Found",
            FileNotSupportedMessage = "File Not Supported",
            FileErrorMessage = "File Error",
            FileNotTrustedMessage = "File Not Trusted",
            InvalidTokenMessage = "Invalid Token";
    }
}
