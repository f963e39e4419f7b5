using System;
using System.Runtime.Serialization;

using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Represents the exception encountered while processing Apple Device Enrollment Program requests.
    /// </summary>
    [Serializable]
    public class AppleDeviceEnrollmentProgramException : BusinessLogicException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppleDeviceEnrollmentProgramException"/> class during deserialization.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> object that contains the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected AppleDeviceEnrollmentProgramException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// All instances come from the static factories below, so each failure kind keeps one fixed
        /// error code in the 1201..1212 range. Adding a kind means taking the next free code, never
        /// reusing one.
        /// </summary>
        private AppleDeviceEnrollmentProgramException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters) { }

        /// <summary>
        /// Enrollment Failed exception.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException EnrollmentFailed()
        {
            // Code 1201. The description has no placeholders, so no parameters are passed.
            return new AppleDeviceEnrollmentProgramException(1201, "Apple DEP enrollment failed.");
        }

        /// <summary>
        /// Access Token validation failed.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException ValidateTokenFailed()
        {
            // Code 1202 is for an access token that fails validation. An expired token has its own
            // code, 1211.
            return new AppleDeviceEnrollmentProgramException(1202, "Apple DEP Access Token validation failed.");
        }

        /// <summary>
        /// Save token failed.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException SaveTokenFailed()
        {
            // Code 1203.
            return new AppleDeviceEnrollmentProgramException(1203, "Apple DEP save token failed.");
        }

        /// <summary>
        /// Download Public Key failed.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException DownloadPublicKeyFailed()
        {
            // Code 1204.
            return new AppleDeviceEnrollmentProgramException(1204, "Apple DEP Download Public Key failed.");
        }

        /// <summary>
        /// Retrieve token failed.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException RetrieveTokenFailed()
        {
            // Code 1205. Its wording says "get" although the factory is named for retrieval.
            return new AppleDeviceEnrollmentProgramException(1205, "Apple DEP get token failed.");
        }

        /// <summary>
        /// Retrieve profile failed.
        /// </summary>
        /// <param name="profile">Profile Name.</param>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException GetProfileFailed(string profile)
        {
            // Code 1206. The profile name fills {0}, so a null name gives an empty quoted value in
            // the message.
            return new AppleDeviceEnrollmentProgramException(1206, "Apple DEP get profile failed '{0}'.", profile);
        }

        /// <summary>
        /// save profile failed.
        /// </summary>
        /// <param name="profile">Profile Name.</param>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException SaveProfileFailed(string profile)
        {
            // Code 1207. The profile name fills {0}.
            return new AppleDeviceEnrollmentProgramException(1207, "Apple DEP save profile failed '{0}'.", profile);
        }

        /// <summary>
        /// delete profile failed.
        /// </summary>
        /// <param name="profile">Profile Name.</param>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException DeleteProfileFailed(string profile)
        {
            // Code 1208. The profile name fills {0}.
            return new AppleDeviceEnrollmentProgramException(1208, "Apple DEP delete profile failed '{0}'.", profile);
        }

        /// <summary>
        /// Get Device By Id failed.
        /// </summary>
        /// <param name="deviceId">Device Id.</param>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException GetDeviceByIdFailed(int deviceId)
        {
            // Code 1209. The integer device id fills {0}.
            return new AppleDeviceEnrollmentProgramException(1209, "Apple DEP get device by id failed '{0}'.", deviceId);
        }

        /// <summary>
        /// Test Server failed.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException TestServerFailed()
        {
            // Code 1210 is for a connection test that fails while the access token is in use.
            return new AppleDeviceEnrollmentProgramException(1210, "Cannot connect to DEP server with given access token.");
        }

        /// <summary>
        /// Token Expired.
        /// </summary>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException AccessTokenExpired()
        {
            // Code 1211 is kept apart from 1202 so callers can tell an expired token from an
            // invalid one.
            return new AppleDeviceEnrollmentProgramException(1211, "Apple DEP Access Token expired.");
        }

        /// <summary>
        /// Gets the device by serial number failed.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>The exception.</returns>
        public static AppleDeviceEnrollmentProgramException GetDeviceBySerialNumberFailed(string serialNumber)
        {
            // Code 1212. The serial number fills {0}.
            return new AppleDeviceEnrollmentProgramException(1212, "Getting Apple DEP device by serial number '{0}' has failed.", serialNumber);
        }
    }
}
