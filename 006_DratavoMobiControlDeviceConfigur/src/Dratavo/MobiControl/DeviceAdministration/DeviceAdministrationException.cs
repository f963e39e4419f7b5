/*
 * Builds device administration errors as BusinessLogicException subclasses through static
 * factories, each pairing a fixed numeric code from 1700 to 1709 with a message. None of these
 * templates takes parameters. A factory only constructs the exception, so the caller decides
 * whether to throw it or collect it.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceAdministration
{
    [Serializable]
    public class DeviceAdministrationException : BusinessLogicException
    {
        /// <summary>
        /// Lets the [Serializable] exception be rebuilt from SerializationInfo during
        /// deserialization; it hands both arguments unchanged to the base.
        /// </summary>
        protected DeviceAdministrationException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Private, so instances come only from the factories below, which keeps each code paired
        /// with its own message text.
        /// </summary>
        private DeviceAdministrationException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters) { }

        public static DeviceAdministrationException DeviceUnenrollmentFailed()
        {
            return new DeviceAdministrationException(1700, "Device Unenrollment Failed.");
        }

        public static DeviceAdministrationException DeviceWipeFailed()
        {
            return new DeviceAdministrationException(1701, "Wipe Device Failed.");
        }

        public static DeviceAdministrationException DeviceLockFailed()
        {
            return new DeviceAdministrationException(1702, "Lock Device Failed.");
        }

        public static DeviceAdministrationException DeviceLockWithMessageNotSupported()
        {
            return new DeviceAdministrationException(1704, "Device lock with message not supported.");
        }

        public static DeviceAdministrationException DeviceUnenrollNotSupported()
        {
            return new DeviceAdministrationException(1705, "Un-enroll Failed. The specified device does not support the un-enroll command.");
        }

        public static DeviceAdministrationException DeviceLocateNotSupported()
        {
            return new DeviceAdministrationException(1707, "Locate Failed. The specified device does not support the locate command.");
        }

        public static DeviceAdministrationException DeviceMessageBoxNotSupported()
        {
            return new DeviceAdministrationException(1708, "Send Message Failed. The specified device does not support the send message command.");
        }

        public static DeviceAdministrationException DeviceSendScriptNotSupported()
        {
            return new DeviceAdministrationException(1709, "Send Script Failed. The specified device does not support the send script command.");
        }
    }
}
