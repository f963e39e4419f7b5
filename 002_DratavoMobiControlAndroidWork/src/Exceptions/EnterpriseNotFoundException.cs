using System;
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.AndroidWork.Exceptions
{
    /// <summary>
    /// Raised when no Android for Work enterprise is bound to the requested domain or rule.
    /// </summary>
    [Serializable]
    public class EnterpriseNotFoundException : Exception
    {
        public EnterpriseNotFoundException(string message) : base(message)
        {
        }

        protected EnterpriseNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
