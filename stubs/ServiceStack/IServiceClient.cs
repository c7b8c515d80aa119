// Stand-in for the ServiceStack client library: the service client interfaces.
using System.IO;
using System.Threading.Tasks;

namespace ServiceStack
{
    public interface IServiceClient
    {
        TResponse Send<TResponse>(IReturn<TResponse> request);
        void Send(IReturnVoid request);
        Task<TResponse> SendAsync<TResponse>(IReturn<TResponse> request);
        Task SendAsync(IReturnVoid request);

        /// <summary>
        /// POSTs the file as multipart form data under fieldName, with the request's properties as
        /// further form fields.
        /// </summary>
        TResponse PostFileWithRequest<TResponse>(FileInfo fileToUpload, object request, string fieldName);
    }

    public interface IJsonServiceClient : IServiceClient
    {
    }
}
