namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Allows us to determine what to do when license assignment fails because there are no more licenses available
    /// </summary>
    [Serializable]
    public class OutOfVppLicensesException : AppleVolumePurchaseProgramException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutOfVppLicensesException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected OutOfVppLicensesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OutOfVppLicensesException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private OutOfVppLicensesException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates an <see cref="OutOfVppLicensesException" /> for when license assignment fails because there are no licenses available.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="OutOfVppLicensesException"/> instance.</returns>
        public static OutOfVppLicensesException AssignLicenseToDeviceFailedNoLicensesAvailable(string deviceIdentifier, string bundleId, string programName)
        {
            // Device variant; 1315 is the user variant. Both share one exception type, so callers
            // can handle license exhaustion once.
            const int errorCode = 1314;
            const string message = "Assignment of license for application '{0}' to device '{1}' failed because no licenses are available in the VPP program '{2}'.";
            return new OutOfVppLicensesException(errorCode, message, bundleId, deviceIdentifier, programName);
        }

        /// <summary>
        /// Creates an <see cref="OutOfVppLicensesException" /> for when license assignment fails because there are no licenses available.
        /// </summary>
        /// <param name="vppUserIdentifier">The VPP user identifier</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="OutOfVppLicensesException"/> instance.</returns>
        public static OutOfVppLicensesException AssignLicenseToUserFailedNoLicensesAvailable(string vppUserIdentifier, string bundleId, string programName)
        {
            // User variant of the exhausted-license case, with its own code.
            const int errorCode = 1315;
            // Format arguments are bundle, user, program: the bundle goes before the user.
            const string message = "Assignment of license for application '{0}' to VPP user '{1}' failed because no licenses are available in the VPP program '{2}'.";
            return new OutOfVppLicensesException(errorCode, message, bundleId, vppUserIdentifier, programName);
        }
    }
}
