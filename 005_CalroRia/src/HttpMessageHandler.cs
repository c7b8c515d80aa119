/*
 * Routes TLS certificate failures from two HTTP stacks to one static event: ServiceStack clients
 * through a global request filter, and HttpClient through handlers built by GetHttpClientHandler.
 * A certificate with no SslPolicyErrors is accepted at once. Otherwise a
 * CertificateValidationErrorEventArgs is raised and its AcceptCertificate value decides, so the
 * connection is refused when no subscriber sets it to true.
 */
using ServiceStack;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace CalroRia
{
    public class CertificateValidationErrorEventArgs : EventArgs
    {
        public X509Certificate2 Certificate { get; }
        public X509Chain Chain { get;  }
        public SslPolicyErrors SslPolicyErrors { get; }
        /// <summary>
        /// Starts false; subscribers set it to true to accept the certificate. All subscribers
        /// share one instance, so the last one to write it wins.
        /// </summary>
        public bool AcceptCertificate { get; set; }

        public CertificateValidationErrorEventArgs(X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            Certificate = certificate;
            Chain = chain;
            SslPolicyErrors = sslPolicyErrors;
            AcceptCertificate = false;
        }
    }

    public static class HttpMessageHandlerFactory
    {
        public static IWebProxy Proxy { get; set; }

        public static event EventHandler<CertificateValidationErrorEventArgs> CertificateValidationError;

        private static void OnCertificateValidationError(CertificateValidationErrorEventArgs ea)
        {
            CertificateValidationError?.Invoke(null, ea);
        }

        /// <summary>
        /// Must run before ServiceStack requests are made for the callback to apply; each call adds
        /// another filter.
        /// </summary>
        public static void Initialize()
        {
            ServiceStack.ServiceClientBase.GlobalRequestFilter += httpWebRequest =>
            {
                httpWebRequest.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
            };

       
        }

        /// <summary>
        /// Proxy is read when the handler is created, so a later change to it does not affect
        /// handlers already built.
        /// </summary>
        public static HttpClientHandler GetHttpClientHandler()
        {
            var handler = new HttpClientHandler
            {
                UseCookies = true,
                ServerCertificateCustomValidationCallback = ServerCertificateValidation,
                CookieContainer = new CookieContainer(),
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                Proxy = Proxy
            };

       
            return handler;
        }

        private static bool ServerCertificateValidation(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            // fire an event
            var ea = new CertificateValidationErrorEventArgs(certificate, chain, sslPolicyErrors);
            OnCertificateValidationError(ea);
            return ea.AcceptCertificate;
        }

        private static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            // fire an event
            var ea = new CertificateValidationErrorEventArgs(new X509Certificate2(certificate), chain, sslPolicyErrors);
            OnCertificateValidationError(ea);
            return ea.AcceptCertificate;
        }
    }
}
