// Stand-in for the ServiceStack client library: marker interfaces of request DTOs.
namespace ServiceStack
{
    /// <summary>A request DTO.</summary>
    public interface IReturn
    {
    }

    /// <summary>A request DTO whose reply is read as TResponse.</summary>
    public interface IReturn<TResponse> : IReturn
    {
    }

    /// <summary>A request DTO whose reply has no body that is read.</summary>
    public interface IReturnVoid : IReturn
    {
    }

    /// <summary>Marks the HTTP verb a request DTO is sent with; without one it is POSTed.</summary>
    public interface IVerb
    {
    }

    public interface IGet : IVerb
    {
    }

    public interface IPost : IVerb
    {
    }

    public interface IPut : IVerb
    {
    }

    public interface IDelete : IVerb
    {
    }
}
