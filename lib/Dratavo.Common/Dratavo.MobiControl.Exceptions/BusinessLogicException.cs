/*
 * Carries an error code and the unformatted description with its parameters, while Message holds
 * the formatted text. The factory methods give each broken rule a fixed code. Serialization stores
 * only the code and description, so after a round trip ErrorMessageParameters is empty and Message
 * still comes from the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Dratavo.MobiControl.Exceptions
{
    /// <summary>
    /// A business rule was broken; carries an error code that is shown to the user with the message.
    /// </summary>
    [Serializable]
    public class BusinessLogicException : Exception
    {
        /// <summary>
        /// GetObjectData and the serialization constructor must use the same keys.
        /// </summary>
        private const string ErrorCodeKey = "ErrorCode";
        private const string DescriptionKey = "Description";

        /// <summary>
        /// With no parameters the description becomes the message verbatim; a null parameter array
        /// is stored as empty, so the property is never null.
        /// </summary>
        protected BusinessLogicException(int errorCode, string description, params object[] errorMessageParameters)
            : base(ExceptionMessage.Format(description, errorMessageParameters))
        {
            ErrorCode = errorCode;
            Description = description;
            ErrorMessageParameters = errorMessageParameters ?? new object[0];
        }

        protected BusinessLogicException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ErrorCode = info.GetInt32(ErrorCodeKey);
            Description = info.GetString(DescriptionKey);
            // The parameters are not serialized, so they are restored as an empty array rather
            // than null.
            ErrorMessageParameters = new object[0];
        }

        /// <summary>The error code.</summary>
        public int ErrorCode { get; private set; }

        /// <summary>The message text before its parameters were filled in.</summary>
        public string Description { get; private set; }

        /// <summary>The values of the description's placeholders.</summary>
        public object[] ErrorMessageParameters { get; private set; }

        public static BusinessLogicException MissingMandatoryParameter(string parameterName)
        {
            // For example, MissingMandatoryParameter("userName") gives code 1 and the message "The
            // mandatory parameter 'userName' is missing."
            return new BusinessLogicException(1, "The mandatory parameter '{0}' is missing.", parameterName);
        }

        public static BusinessLogicException ParameterHasInvalidValue(string parameterName, object value)
        {
            return new BusinessLogicException(2, "The parameter '{0}' has an invalid value '{1}'.", parameterName, value);
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes first, so Message and the other base fields are restored by the
            // base serialization constructor.
            base.GetObjectData(info, context);
            info.AddValue(ErrorCodeKey, ErrorCode);
            info.AddValue(DescriptionKey, Description);
        }
    }
}
