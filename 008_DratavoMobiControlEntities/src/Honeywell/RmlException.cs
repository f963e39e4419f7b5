/*
 * Exception for RML handling failures that can carry the raw RML text being processed. The text
 * survives serialization: GetObjectData writes it under the PlainRml key after the base data, and
 * the private serialization constructor reads it back from that key.
 */
namespace Dratavo.MobiControl.Entities.Honeywell
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Represents an exception that is thrown when a general problem occurs while handling RML messages.
    /// </summary>
    /// <seealso cref="Exception" />
    [Serializable]
    public sealed class RmlException : Exception
    {
        private const string PlainRmlKey = "PlainRml";

        public RmlException(string message, string plainRml, Exception innerException)
            : base(message, innerException)
        {
            // May be null; the shorter constructors pass null when no text is available.
            PlainRml = plainRml;
        }

        public RmlException(string message, string plainRml)
            : this(message, plainRml, null)
        {
        }

        public RmlException(string message, Exception innerException)
            : this(message, null, innerException)
        {
        }

        public RmlException(string message)
            : this(message, null, null)
        {
        }

        private RmlException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Must read the same key that GetObjectData writes, or the text is lost on
            // deserialization.
            PlainRml = info.GetString(PlainRmlKey);
        }

        public string PlainRml { get; private set; }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // The base call stores the message and inner exception, and PlainRml is added
            // alongside them.
            base.GetObjectData(info, context);
            info.AddValue(PlainRmlKey, PlainRml);
        }
    }
}
