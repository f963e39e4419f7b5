using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Dratavo.Integration.Apple.DeviceActivation
{
    /// <summary>
    /// What the activation service answered: an HTTP status code, or a negative/small code for a
    /// connection failure, and the details.
    /// </summary>
    [Serializable]
    public class ClientError
    {
        public ClientError(int statusCode, string details)
        {
            StatusCode = statusCode;
            Details = details;
        }

        public int StatusCode { get; private set; }

        public string Details { get; private set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}: {1}", StatusCode, Details);
        }
    }

    /// <summary>
    /// A request to the activation service failed; <see cref="ClientError"/> tells how.
    /// </summary>
    [Serializable]
    public class CommunicationClientException : Exception
    {
        public CommunicationClientException(ClientError clientError)
            : base(clientError == null ? null : clientError.ToString())
        {
            ClientError = clientError;
        }

        protected CommunicationClientException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ClientError ClientError { get; private set; }
    }
}
