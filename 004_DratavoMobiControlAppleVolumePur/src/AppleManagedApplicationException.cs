namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram
{
    using System;
    using System.Runtime.Serialization;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Exceptions for failures installing Apple managed applications.
    /// </summary>
    [Serializable]
    public class AppleManagedApplicationException : BusinessLogicException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppleManagedApplicationException"/> class.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or destination.
        /// </param>
        protected AppleManagedApplicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleManagedApplicationException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code of the Apple application error.</param>
        /// <param name="description">The description of the exception.</param>
        /// <param name="errorMessageParameters">The parameters to be passed to the description.</param>
        private AppleManagedApplicationException(int errorCode, string description, params object[] errorMessageParameters)
            : base(errorCode, description, errorMessageParameters)
        {
        }

        /// <summary>
        /// Creates an <see cref="AppleManagedApplicationException" /> for when an application is not paid for.
        /// </summary>
        /// <param name="appId">The application identifier.</param>
        /// <returns>The <see cref="AppleManagedApplicationException" /> instance.</returns>
        public static AppleManagedApplicationException AppNotPaidFor(string appId)
        {
            // Codes in this type start at 1401, apart from the 13xx VPP range.
            const int errorCode = 1401;
            const string message = "Failed to install application '{0}' because it is not paid for.";
            return new AppleManagedApplicationException(errorCode, message, appId);
        }

        /// <summary>
        /// Creates an <see cref="AppleManagedApplicationException" /> for when app store is disabled.
        /// </summary>
        /// <param name="appId">The application identifier.</param>
        /// <returns>The <see cref="AppleManagedApplicationException" /> instance.</returns>
        public static AppleManagedApplicationException AppStoreDisabled(string appId)
        {
            // The app ID is the only format argument.
            const int errorCode = 1402;
            const string message = "Failed to install application '{0}' because device's app store is disabled.";
            return new AppleManagedApplicationException(errorCode, message, appId);
        }

        /// <summary>
        /// Creates an <see cref="AppleManagedApplicationException" /> for when an application is suggested application with no prompts.
        /// </summary>
        /// <param name="appId">The application identifier.</param>
        /// <returns>The <see cref="AppleManagedApplicationException" /> instance.</returns>
        public static AppleManagedApplicationException SuggestedAppWithNoPrompts(string appId)
        {
            // 1403 is not used by the factories in this type.
            const int errorCode = 1404;
            const string message = "Failed to install application '{0}' because it is a suggested app with no prompts.";
            return new AppleManagedApplicationException(errorCode, message, appId);
        }
    }
}
