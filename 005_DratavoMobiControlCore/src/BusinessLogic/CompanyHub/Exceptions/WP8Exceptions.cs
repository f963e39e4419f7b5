/*
 * Defines seven serializable exception types for distinct failure conditions: connection refused,
 * file error, file not found, file not supported, file not trusted, host not found and invalid
 * token. Each type follows the same four-constructor pattern: a parameterless form with a fixed
 * default message, a message form, a message-with-inner-exception form, and a protected
 * serialization form. None of them add fields or behaviour beyond the base Exception, so callers
 * tell them apart by type alone.
 */
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CompanyHub.Exceptions
{
    /// <summary>
    /// The Serializable attribute and the protected serialization constructor together let this
    /// exception be rebuilt by a binary formatter, for example when it crosses a remoting or
    /// AppDomain boundary.
    /// </summary>
    [Serializable]
    public class WP8ConnectionRefusedException : Exception
    {
        /// <summary>
        /// A parameterless throw still carries a readable message.
        /// </summary>
        public WP8ConnectionRefusedException()
            : base("Connection refused")
        {
        }

        public WP8ConnectionRefusedException(string msg)
            : base(msg)
        {
        }

        public WP8ConnectionRefusedException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        /// <summary>
        /// The formatter calls this when deserializing. Since the class adds no fields, the base
        /// constructor restores all of its state.
        /// </summary>
        protected WP8ConnectionRefusedException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same constructor pattern as above, with the default message "File Error".
    /// </summary>
    [Serializable]
    public class WP8FileErrorException : Exception
    {
        public WP8FileErrorException()
            : base("File Error")
        {
        }

        public WP8FileErrorException(string msg)
            : base(msg)
        {
        }

        public WP8FileErrorException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        /// <summary>
        /// Rebuilds the base Exception state only, because no extra fields exist to restore.
        /// </summary>
        protected WP8FileErrorException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same pattern, with the default message "File Not Found".
    /// </summary>
    [Serializable]
    public class WP8FileNotFoundException : Exception
    {
        public WP8FileNotFoundException()
            : base("File Not Found")
        {
        }

        public WP8FileNotFoundException(string msg)
            : base(msg)
        {
        }

        public WP8FileNotFoundException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        protected WP8FileNotFoundException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same pattern, with the default message "File Not Supported".
    /// </summary>
    [Serializable]
    public class WP8FileNotSupportedException : Exception
    {
        public WP8FileNotSupportedException()
            : base("File Not Supported")
        {
        }

        public WP8FileNotSupportedException(string msg)
            : base(msg)
        {
        }

        public WP8FileNotSupportedException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        protected WP8FileNotSupportedException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same pattern, with the default message "File Not Trusted".
    /// </summary>
    [Serializable]
    public class WP8FileNotTrustedException : Exception
    {
        public WP8FileNotTrustedException()
            : base("File Not Trusted")
        {
        }

        public WP8FileNotTrustedException(string msg)
            : base(msg)
        {
        }

        public WP8FileNotTrustedException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        protected WP8FileNotTrustedException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same pattern, with the default message "Host Not Found".
    /// </summary>
    [Serializable]
    public class WP8HostNotFoundException : Exception
    {
        public WP8HostNotFoundException()
            : base("Host Not Found")
        {
        }

        public WP8HostNotFoundException(string msg)
            : base(msg)
        {
        }

        public WP8HostNotFoundException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        protected WP8HostNotFoundException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// Same pattern, with the default message "Invalid Token".
    /// </summary>
    [Serializable]
    public class WP8InvalidTokenException : Exception
    {
        public WP8InvalidTokenException()
            : base("Invalid Token")
        {
        }

        public WP8InvalidTokenException(string msg)
            : base(msg)
        {
        }

        public WP8InvalidTokenException(string msg, Exception exception)
            : base(msg, exception)
        {
        }

        protected WP8InvalidTokenException(SerializationInfo serializationInfo,
            StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
