// Stand-in for the ServiceStack client library: the error of a reply that is not 2xx.
using System;

namespace ServiceStack
{
    public class WebServiceException : Exception
    {
        /// <summary>HTTP status code of the reply.</summary>
        public int StatusCode { get; }

        public WebServiceException(int statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }
    }
}
