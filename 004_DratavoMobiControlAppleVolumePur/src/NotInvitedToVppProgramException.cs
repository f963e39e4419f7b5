namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Indicates failure because user is not invited to VPP program
    /// </summary>
    [Serializable]
    public class NotInvitedToVppProgramException : AppleVolumePurchaseProgramException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotInvitedToVppProgramException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected NotInvitedToVppProgramException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotInvitedToVppProgramException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private NotInvitedToVppProgramException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates a <see cref="NotInvitedToVppProgramException"/> for when license assignment fails because the user not invited to program
        /// </summary>
        /// <param name="vppUserIdentifier">The user identifier.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="NotInvitedToVppProgramException"/> instance.</returns>
        public static NotInvitedToVppProgramException AssignLicenseToDeviceFailedUserNotInvitedToProgram(string vppUserIdentifier, string bundleId, string programName)
        {
            // Kept as its own type so callers can catch a missing invitation apart from an
            // unaccepted one (1318).
            const int errorCode = 1317;
            // Arguments are formatted in the order of the parameters.
            const string message = "Assignment of license for application '{0}' to VPP user '{1}' failed because the user has not been invited to the VPP program '{2}'.";
            return new NotInvitedToVppProgramException(errorCode, message, vppUserIdentifier, bundleId, programName);
        }
    }
}
