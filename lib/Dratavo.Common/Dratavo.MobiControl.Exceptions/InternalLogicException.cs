using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.Exceptions
{
    /// <summary>
    /// Formats an exception message from a description with {0}, {1}… placeholders and its parameters.
    /// </summary>
    internal static class ExceptionMessage
    {
        public static string Format(string description, object[] parameters)
        {
            if (description == null || parameters == null || parameters.Length == 0)
            {
                return description;
            }

            return string.Format(CultureInfo.InvariantCulture, description, parameters);
        }
    }

    /// <summary>
    /// An error in the program's own logic (a state that should not occur).
    /// </summary>
    [Serializable]
    public class InternalLogicException : Exception
    {
        public InternalLogicException(string message, params object[] messageParameters)
            : base(ExceptionMessage.Format(message, messageParameters))
        {
        }

        protected InternalLogicException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A refused operation of the security layer.
    /// </summary>
    [Serializable]
    public class SecurityException : Exception
    {
        public SecurityException(string description, params object[] errorMessageParameters)
            : base(ExceptionMessage.Format(description, errorMessageParameters))
        {
        }

        protected SecurityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
