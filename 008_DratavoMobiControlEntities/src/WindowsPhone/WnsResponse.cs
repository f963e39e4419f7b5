/*
 * Outcome of a WNS call: the HTTP status, any exception, and the response headers as strings.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Dratavo.MobiControl.Entities.WindowsPhone
{
    public class WnsResponse
    {
        public HttpStatusCode HttpStatusCode { get; set; }
        public Exception Exception { get; set; }
        public IEnumerable<string> ResponseHeaders { get; set; }
    }
}
