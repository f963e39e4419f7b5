using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.AndroidWork.Exceptions
{
    /// <summary>
    /// Raised when the requested Android for Work rule does not exist.
    /// </summary>
    [Serializable]
    public class RuleNotFoundException : Exception
    {
        public RuleNotFoundException(string message) : base(message)
        {
        }

        protected RuleNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
