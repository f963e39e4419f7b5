namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Indicates failure because user has not accepted invitation to VPP program
    /// </summary>
    [Serializable]
    public class NotAcceptedInvitationToVppProgramException : AppleVolumePurchaseProgramException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotAcceptedInvitationToVppProgramException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected NotAcceptedInvitationToVppProgramException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotAcceptedInvitationToVppProgramException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple Volume Purchase Program error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private NotAcceptedInvitationToVppProgramException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates a <see cref="NotAcceptedInvitationToVppProgramException"/> for when license assignment fails because the user has not accepted invitation to program
        /// </summary>
        /// <param name="vppUserIdentifier">The user identifier.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="programName">Name of the program.</param>
        /// <returns>The <see cref="NotAcceptedInvitationToVppProgramException"/> instance.</returns>
        public static NotAcceptedInvitationToVppProgramException AssignLicenseToDeviceFailedUserNotAcceptedInvitationToProgram(string vppUserIdentifier, string bundleId, string programName)
        {
            // Own type and code so callers can tell a pending invitation from a missing one
            // (1317).
            const int errorCode = 1318;
            // Arguments are formatted in the order of the parameters.
            const string message = "Assignment of license for application '{0}' to VPP user '{1}' failed because the user has not accepted the invitation to the VPP program '{2}'.";
            return new NotAcceptedInvitationToVppProgramException(errorCode, message, vppUserIdentifier, bundleId, programName);
        }
    }
}
