// Stand-in for the ServiceStack client library: the relative URL of a request DTO.
namespace ServiceStack
{
    public static class UrlExtensions
    {
        /// <summary>
        /// The path of the DTO's route for the verb (by default the DTO's own), with the query
        /// string for GET and DELETE.
        /// </summary>
        public static string ToUrl(this IReturn requestDto, string httpMethod = null)
        {
            var verb = (httpMethod ?? ServiceRequest.VerbOf(requestDto)).ToUpperInvariant();
            return ServiceRequest.ToRelativeUrl(requestDto, verb, ServiceRequest.HasNoBody(verb));
        }
    }
}
