/*
 * Exception type that ZipArchiveHelper throws for zip failures, usually wrapping the underlying
 * error as the inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.Core.Framework
{
    [Serializable]
    public class ZipArchiveException : Exception
    {
        public ZipArchiveException()
        {
        }

        public ZipArchiveException(string message) 
            : base(message)
        {
        }

        public ZipArchiveException(string message, Exception exception) 
            : base(message, exception)
        {
        }

        /// <summary>
        /// Serialization constructor, needed so the [Serializable] exception can be rebuilt from
        /// serialized data.
        /// </summary>
        protected ZipArchiveException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
    }
}
