/*
 * Builds the business-logic errors raised around the Apple Device Activation Service. Each error
 * has a fixed code from 1800 to 1804 and a description template with one argument. Instances come
 * only from the static factories, because the code-taking constructor is private. The protected
 * constructor lets the serializable exception be rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities.Managers
{
	[Serializable]
	public class AppleDeviceActivationException : BusinessLogicException
	{
		/// <summary>
		/// Needed by a [Serializable] exception so that a deserialized or derived instance can
		/// restore its state through the base class.
		/// </summary>
		protected AppleDeviceActivationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}

		private AppleDeviceActivationException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
		{
		}

		/// <summary>
		/// The message is passed as the single parameter for the {0} placeholder. For example,
		/// ClientInternalError("timeout") carries code 1800 with "timeout" as that parameter.
		/// </summary>
		public static AppleDeviceActivationException ClientInternalError(string errorMessage)
		{
		    return new AppleDeviceActivationException(1800, "Apple Device Activation Service internal error: {0}", errorMessage);
		}

		public static AppleDeviceActivationException ActivationServerConnectionError(string errorMessage)
		{
		    return new AppleDeviceActivationException(1801, "Failed to establish connection with Apple Device Activation Service: {0}", errorMessage);
		}

        public static AppleDeviceActivationException AppleActivationServerIsUnavailable(string errorMessage)
        {
            return new AppleDeviceActivationException(1802, "Apple Device Activation Service unavailable: {0}.", errorMessage);
        }

        /// <summary>
        /// Code 1803 covers both an unknown device and an invalid code, so callers cannot tell the
        /// two cases apart from the code alone.
        /// </summary>
        public static AppleDeviceActivationException ActivationLockBypassFailedBecauseDeviceNotFound(string deviceId)
        {
            return new AppleDeviceActivationException(1803, "Apple Device Activation Service failed to request activation lock bypass because either the device '{0}' cannot be not found or the code is invalid.", deviceId);
        }

        public static AppleDeviceActivationException ActivationLockBypassFailedBecauseDeviceHasNoCode(string deviceId)
        {
            return new AppleDeviceActivationException(1804, "Apple Device Activation Service failed to request activation lock bypass because the device {0} does not have a code.", deviceId);
        }
    }
}
