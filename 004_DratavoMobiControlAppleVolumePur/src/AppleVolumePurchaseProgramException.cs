namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Base class for exceptions from the Apple Volume Purchase Program.
    /// </summary>
    [Serializable]
    public class AppleVolumePurchaseProgramException : BusinessLogicException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppleVolumePurchaseProgramException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected AppleVolumePurchaseProgramException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleVolumePurchaseProgramException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        protected AppleVolumePurchaseProgramException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when token refresh failed.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException RefreshTokenFailed()
        {
            // Codes in this file share one numeric range with the derived exception types, so each
            // number must stay unique across all of them; 1301, 1304, 1314, 1315, 1317 and 1318
            // are taken by the subclasses.
            const int errorCode = 1302;
            const string message = "Refresh account licensing information failed.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when the account token is expired.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException TokenExpired()
        {
            // Used when the uploaded token has expired; 1321 covers an expiry reported by the
            // Apple server.
            const int errorCode = 1303;
            const string message = "The VPP token you are attempting to upload has expired.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when deleting the account failed.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException DeleteFailed()
        {
            // General delete failure; 1306 is the case where rules still reference the account.
            const int errorCode = 1305;
            const string message = "Failed to delete the VPP account.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when deleting the account failed due to account being referenced.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException DeleteFailedAccountReferenced()
        {
            // Callers rely on this code to tell a blocked delete from a general failure, so it
            // must stay distinct from 1305.
            const int errorCode = 1306;
            const string message = "The VPP account you are attempting to delete is still used by the system (rules), please delete all the rule referencing to the VPP account.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when checking the rule references of the account failed.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException CheckRuleReferenceFailed()
        {
            // Raised when the reference check itself fails, not when references are found.
            const int errorCode = 1307;
            const string message = "Failed to check the VPP account reference.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when add account failed because name exists.
        /// </summary>
        /// <param name="accountName">Name of the account.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException AccountNameExists(string accountName)
        {
            // The name is formatted into the message as '{0}', so callers pass the name they tried
            // to add.
            const int errorCode = 1308;
            const string message = "The VPP account name '{0}' is already added to the system, please use another name.";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountName);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when user registration failed due to an Apple error.
        /// </summary>
        /// <param name="userIdentifier">The user identifier.</param>
        /// <param name="appleVppErrorMessage">The Apple VPP error message.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException RegisterUserFailedAppleError(string userIdentifier, string appleVppErrorMessage)
        {
            // The Apple message is inserted verbatim as the second argument, so any braces it
            // contains reach the formatter as part of an argument, not the format string.
            const int errorCode = 1309;
            const string message = "Registration of Apple VPP user '{0}' failed due to the following Apple error: '{1}'.";
            return new AppleVolumePurchaseProgramException(errorCode, message, userIdentifier, appleVppErrorMessage);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when user registration failed due the user already existing.
        /// </summary>
        /// <param name="userIdentifier">The user identifier.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException RegisterUserFailedDuplicateUser(string userIdentifier)
        {
            // Kept separate from 1309 so callers can tell a duplicate user from an Apple-side
            // registration error.
            const int errorCode = 1310;
            const string message = "Registration of Apple VPP user '{0}' failed because it already exists.";
            return new AppleVolumePurchaseProgramException(errorCode, message, userIdentifier);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when adding account failed because fail to retire existing users.
        /// </summary>
        /// <param name="accountName">Name of the account.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException AddAccountFailedRetireExistingUser(string accountName)
        {
            // The account name is the only format argument.
            const int errorCode = 1311;
            const string message = "Add Vpp account '{0}' failed because fail to retire existing users.";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountName);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when account could not be found by account name.
        /// </summary>
        /// <param name="accountName">Name of the account.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException GetAccountFailedAccountDoesNotExist(string accountName)
        {
            // Lookup by name; the name passed in is echoed back in the message.
            const int errorCode = 1312;
            const string message = "Retrieval of VPP account '{0}' failed because it does not exist.";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountName);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when user could not be found by user identifier.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="criteria">The criteria.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException GetUserFailedUserDoesNotExist(int deviceId, string criteria)
        {
            // The device ID is an int and the criteria a string; both are formatted into the
            // message in that order.
            const int errorCode = 1313;
            const string message = "Retrieval of VPP user for device ID '{0}' by criteria '{1}' failed because it does not exist.";
            return new AppleVolumePurchaseProgramException(errorCode, message, deviceId, criteria);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when token is already uploaded under different account.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException TokenAlreadyUploadedUnderDifferentAccount()
        {
            // Token reuse across accounts is rejected with this code; 1331 covers the related
            // update case.
            const int errorCode = 1316;
            const string message = "The VPP token you are attempting to upload already exists under different account.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }
        
        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerInternalError" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerInternalError()
        {
            // Codes 1319 to 1326 map server-side Apple errors one to one, so each factory must
            // keep its own code.
            const int errorCode = 1319;
            const string message = "Internal Error from Apple VPP Server.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerDataNotFound" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerDataNotFound()
        {
            // Used when the Apple server reports that the data does not exist.
            const int errorCode = 1320;
            const string message = "Apple VPP Server - Data Not Found.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerTokenExpired" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerTokenExpired()
        {
            // Server-reported expiry, distinct from 1303, which covers an expired uploaded token.
            const int errorCode = 1321;
            const string message = "VPP token has expired.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerConnectionError" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerConnectionError()
        {
            // Connection failure to the service; 1330 is a separate code with a user-facing retry
            // message.
            const int errorCode = 1322;
            const string message = "Failed to establish connection with Apple VPP Service.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerLicenseAlreadyAssigned" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerLicenseAlreadyAssigned()
        {
            // Same license and same target; 1326 covers a license held by a different user.
            const int errorCode = 1323;
            const string message = "Failed to assign a VPP license to a VPP user or device because it is already assigned to them.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerLicenseNotFound" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerLicenseNotFound()
        {
            // No license was found to assign.
            const int errorCode = 1324;
            const string message = "Failed to assign a VPP license to a VPP user, because a license is not found.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerLicenseNotAssociated" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerLicenseNotAssociated()
        {
            // Revoke path: the license has no user association.
            const int errorCode = 1325;
            const string message = "Failed to revoke a VPP license, because a license is not associated with user.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when <see cref="ClientAppleVppServerLicenseAlreadyAssignedToAnotherUser" /> occurs.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClientAppleVppServerLicenseAlreadyAssignedToAnotherUser()
        {
            // Kept apart from 1323 so callers can tell reassignment to another user from a repeat
            // assignment.
            const int errorCode = 1326;
            const string message = "Failed to assign a VPP license to a VPP user because it is already assigned to another user.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when VPP token given is of the wrong format.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException InvalidToken()
        {
            // Shares its text with 1328, so the code is the only way to tell the two cases apart.
            const int errorCode = 1327;
            const string message = @"The selected file does not match the expected token format, or the token has expired. Verify the file selection or renew your VPP token and try again.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when the VPP Token is no longer valid.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException InvalidAuthenticationToken()
        {
            // Same user text as 1327; callers must switch on the code, not the message.
            const int errorCode = 1328;
            const string message = @"The selected file does not match the expected token format, or the token has expired. Verify the file selection or renew your VPP token and try again.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when the refresh account licensing failed due to invalid ADS token.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException RefreshTokenFailedDueToInvalidAuthentication()
        {
            // Raised during refresh when authentication with the token fails.
            const int errorCode = 1329;
            const string message = @"The selected VPP Token is no longer valid. Please check the selected token and try again.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when there's issues communicating with Apple Service.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException FailToCommunicateToAppleService()
        {
            // Has a user-facing retry hint, unlike 1322.
            const int errorCode = 1330;
            const string message = @"Failed to establish connection with Apple services at the moment. Please try again later.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> when token is for different account.
        /// </summary>
        /// <param name="accountName">Name of the account.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException UpdateAccountFailedTokenForDifferentAccount(string accountName)
        {
            // Update path: the supplied token belongs to another account.
            const int errorCode = 1331;
            const string message = "Update VPP account '{0}' failed because the supplied token is for a different VPP account.";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountName);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when a product has no bundle ID or name.
        /// </summary>
        /// <param name="productId">The product identifier.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException InvalidProduct(long productId)
        {
            // The product ID is a long and is formatted as '{0}'.
            const int errorCode = 1332;
            const string message = "Product '{0}' missing bundle Id or name.";
            return new AppleVolumePurchaseProgramException(errorCode, message, productId);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when a unexpected error occurs.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException UnexpectedError(int errorCode, string errorMessage)
        {
            // The caller's code and message become format arguments under the fixed code 1333, so
            // the caller's own code is kept in the text only.
            const int faultExceptionErrorCode = 1333;
            const string faultExceptionErrorMessage = "Unexpected error. Error code: '{0}'. Error message: '{1}'.";
            return new AppleVolumePurchaseProgramException(faultExceptionErrorCode, faultExceptionErrorMessage, errorCode, errorMessage);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when Apple returns <see cref="InvalidArgument" />.
        /// </summary>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException InvalidArgument()
        {
            // Carries no detail from the Apple response.
            const int errorCode = 1334;
            const string message = "Apple returned Invalid Argument.";
            return new AppleVolumePurchaseProgramException(errorCode, message);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when the VPP token is not owned by this instance.
        /// </summary>
        /// <param name="accountId">The account id.</param>
        /// <param name="ownerHostName">Name of the owner host.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException TokenNotOwned(string accountId, string ownerHostName)
        {
            // The second argument is the host that currently owns the account.
            const int errorCode = 1335;
            const string message = @"VPP Account '{0}' no longer managed by this instance of MobiControl but by '{1}'";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountId, ownerHostName);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when the claim ownership failed.
        /// </summary>
        /// <param name="accountId">The account id.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException ClaimOwnershipFailed(string accountId)
        {
            // Takes only the account identifier.
            const int errorCode = 1336;
            const string message = @"Failed to claim onwership of VPP Account ID '{0}'";
            return new AppleVolumePurchaseProgramException(errorCode, message, accountId);
        }

        /// <summary>
        /// Creates an <see cref="AppleVolumePurchaseProgramException" /> for when license assignment fails due to the account not being owned by this instance.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="AppleVolumePurchaseProgramException" /> instance.</returns>
        public static AppleVolumePurchaseProgramException AssignLicenseToDeviceFailedAccountNotOwned(string deviceIdentifier, string bundleId, string programName)
        {
            // Three format arguments are passed in the order of the parameters.
            const int errorCode = 1337;
            const string message = @"Assignment of license for application '{0}' to device '{1}' failed because the VPP program '{2}' is not owned by this instance.";
            return new AppleVolumePurchaseProgramException(errorCode, message, deviceIdentifier, bundleId, programName);
        }
    }
}
