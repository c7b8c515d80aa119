// Stand-in for the ServiceStack client library: JSON service client over HttpClient.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ServiceStack
{
    /// <summary>
    /// Sends request DTOs to BaseUri + their route. GET and DELETE DTOs go in the query string,
    /// others as a JSON body. Cookies live in the handler, so one client keeps its session.
    /// </summary>
    public class JsonHttpClient : IJsonServiceClient
    {
        /// <summary>Makes the handler of every client that has none of its own.</summary>
        public static Func<HttpMessageHandler> GlobalHttpMessageHandlerFactory { get; set; }

        public string BaseUri { get; }

        /// <summary>Created by GetHttpClient when not set; kept when HttpClient is rebuilt.</summary>
        public HttpMessageHandler HttpMessageHandler { get; set; }

        /// <summary>Set to null to have GetHttpClient build a new one over the same handler.</summary>
        public HttpClient HttpClient { get; set; }

        public JsonHttpClient(string baseUrl)
        {
            BaseUri = baseUrl.TrimEnd('/');
        }

        public HttpClient GetHttpClient()
        {
            if (HttpClient != null)
            {
                return HttpClient;
            }

            if (HttpMessageHandler == null)
            {
                HttpMessageHandler = GlobalHttpMessageHandlerFactory?.Invoke()
                    ?? new HttpClientHandler { UseCookies = true, CookieContainer = new CookieContainer() };
            }

            HttpClient = new HttpClient(HttpMessageHandler, false);
            return HttpClient;
        }

        public TResponse Send<TResponse>(IReturn<TResponse> request)
        {
            return SendAsync(request).GetAwaiter().GetResult();
        }

        public void Send(IReturnVoid request)
        {
            SendAsync(request).GetAwaiter().GetResult();
        }

        public Task<TResponse> SendAsync<TResponse>(IReturn<TResponse> request)
        {
            return SendRequestAsync<TResponse>(request);
        }

        public Task SendAsync(IReturnVoid request)
        {
            return SendRequestAsync<IReturnVoid>(request);
        }

        public TResponse PostFileWithRequest<TResponse>(FileInfo fileToUpload, object request, string fieldName = "upload")
        {
            var url = BaseUri + ServiceRequest.ToRelativeUrl(request, "POST", false);
            var used = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (RouteAttribute route in request.GetType().GetCustomAttributes(typeof(RouteAttribute), true))
            {
                used.UnionWith(ServiceRequest.PlaceholderNames(route));
            }

            var content = new MultipartFormDataContent();
            foreach (var field in ServiceRequest.Fields(request, used))
            {
                content.Add(new StringContent(field.Value), field.Key);
            }
            content.Add(new ByteArrayContent(File.ReadAllBytes(fileToUpload.FullName)), fieldName, fileToUpload.Name);

            return SendContentAsync<TResponse>(HttpMethod.Post, url, content).GetAwaiter().GetResult();
        }

        private Task<TResponse> SendRequestAsync<TResponse>(object request)
        {
            var verb = ServiceRequest.VerbOf(request);
            var noBody = ServiceRequest.HasNoBody(verb);
            var url = BaseUri + ServiceRequest.ToRelativeUrl(request, verb, noBody);
            var content = noBody ? null : new StringContent(ServiceRequest.ToJson(request), Encoding.UTF8, "application/json");
            return SendContentAsync<TResponse>(new HttpMethod(verb), url, content);
        }

        private async Task<TResponse> SendContentAsync<TResponse>(HttpMethod method, string url, HttpContent content)
        {
            using (var message = new HttpRequestMessage(method, url) { Content = content })
            {
                message.Headers.Accept.ParseAdd("application/json");
                using (var response = await GetHttpClient().SendAsync(message).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    return ServiceRequest.ReadResponse<TResponse>((int)response.StatusCode, response.ReasonPhrase, body);
                }
            }
        }
    }
}
