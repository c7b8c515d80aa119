// Stand-in for the ServiceStack client library: the sign-in request of the auth service.
namespace ServiceStack
{
    /// <summary>
    /// Signs in with the named provider; the server answers with a session cookie that the client
    /// keeps for later calls.
    /// </summary>
    [Route("/auth/{provider}")]
    public class Authenticate : IPost, IReturn<AuthenticateResponse>
    {
        public string provider { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? RememberMe { get; set; }
    }

    public class AuthenticateResponse
    {
    }
}
