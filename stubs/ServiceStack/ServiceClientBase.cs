// Stand-in for the ServiceStack client library: service client over HttpWebRequest.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace ServiceStack
{
    /// <summary>
    /// Sends request DTOs to BaseUri + their route with HttpWebRequest, keeping cookies in its own
    /// CookieContainer.
    /// </summary>
    public abstract class ServiceClientBase
    {
        /// <summary>Runs on every HttpWebRequest of every client before it is sent.</summary>
        public static Action<HttpWebRequest> GlobalRequestFilter { get; set; }

        public string BaseUri { get; }

        /// <summary>Used when set; otherwise the request keeps the system proxy.</summary>
        public IWebProxy Proxy { get; set; }

        public CookieContainer CookieContainer { get; } = new CookieContainer();

        protected ServiceClientBase(string baseUrl)
        {
            BaseUri = baseUrl.TrimEnd('/');
        }

        public void SetCookie(Uri uri, string name, string value, DateTime? expiresAt = null, string path = "/",
            bool? httpOnly = null, bool? secure = null)
        {
            var cookie = new Cookie(name, value, string.IsNullOrEmpty(path) ? "/" : path);
            if (expiresAt.HasValue && expiresAt.Value != DateTime.MinValue)
            {
                cookie.Expires = expiresAt.Value;
            }
            cookie.HttpOnly = httpOnly ?? false;
            cookie.Secure = secure ?? false;
            CookieContainer.Add(uri, cookie);
        }

        public async Task<TResponse> GetAsync<TResponse>(IReturn<TResponse> requestDto)
        {
            var request = (HttpWebRequest)WebRequest.Create(BaseUri + ServiceRequest.ToRelativeUrl(requestDto, "GET", true));
            request.Method = "GET";
            request.Accept = "application/json";
            request.CookieContainer = CookieContainer;
            if (Proxy != null)
            {
                request.Proxy = Proxy;
            }
            GlobalRequestFilter?.Invoke(request);

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(false);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)ex.Response;
            }

            using (response)
            using (var stream = response.GetResponseStream())
            using (var buffer = new MemoryStream())
            {
                await stream.CopyToAsync(buffer).ConfigureAwait(false);
                return ServiceRequest.ReadResponse<TResponse>((int)response.StatusCode, response.StatusDescription, buffer.ToArray());
            }
        }
    }

    public class JsonServiceClient : ServiceClientBase
    {
        public JsonServiceClient(string baseUrl) : base(baseUrl)
        {
        }
    }
}
