// Stand-in for the ServiceStack client library: the ServiceStack.DataAnnotations namespace, which the DTO files only import.
namespace ServiceStack.DataAnnotations
{
    internal static class NamespaceHolder
    {
    }
}
