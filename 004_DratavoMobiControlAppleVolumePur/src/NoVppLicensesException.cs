namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Covers the case where a license is expected to exist but for some odd/exceptional reason there is no license
    /// </summary>
    [Serializable]
    public class NoVppLicensesException : AppleVolumePurchaseProgramException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoVppLicensesException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected NoVppLicensesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoVppLicensesException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private NoVppLicensesException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates an <see cref="NoVppLicensesException" /> for when license assignment fails because the license was 
        /// taken by another user.
        /// </summary>
        /// <param name="vppUserIdentifier">The VPP user identifier</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="NoVppLicensesException"/> instance.</returns>
        public static NoVppLicensesException AssignLicenseToUserFailedTryAgainLater(string vppUserIdentifier, string bundleId, string programName)
        {
            // Has its own subtype, so callers can catch it separately from an empty license pool
            // (OutOfVppLicensesException) and retry the assignment.
            const int errorCode = 1301;
            // Arguments are formatted bundle, user, program: not in the order of the parameters.
            const string message = "Assignment of license for application '{0}' to VPP user '{1}' failed in the VPP program '{2}' because the license was snatched by another user.";
            return new NoVppLicensesException(errorCode, message, bundleId, vppUserIdentifier, programName);
        }
    }
}
