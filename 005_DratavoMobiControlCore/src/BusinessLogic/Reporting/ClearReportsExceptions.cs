using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.Reporting
{
    /// <summary>
    /// Exception was thrown by execution of report engine.
    /// </summary>
    [Serializable]
    public class ClearReportsEngineNotReadyException : Exception
    {
        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsEngineNotReadyException()
            : base("The engine for Clear Reports is not ready.")
        {
        }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsEngineNotReadyException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsEngineNotReadyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        protected ClearReportsEngineNotReadyException(SerializationInfo serializationInfo,
                                                       StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }

    /// <summary>
    /// General exception for ClearReports manager.
    /// </summary>
    [Serializable]
    public class ClearReportsException : Exception
    {
        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsException() : base("General exception for Clear Reports") { }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsException(string message) : base(message) { }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public ClearReportsException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        protected ClearReportsException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }
}
