// Stand-in for the ServiceStack client library: the route a request DTO is sent to.
using System;

namespace ServiceStack
{
    /// <summary>
    /// Path of a request DTO relative to the client's base URL. {Name} parts are filled from the
    /// DTO's properties. Verbs is a comma-separated list; none means any verb.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public string Path { get; }
        public string Verbs { get; }

        public RouteAttribute(string path) : this(path, null)
        {
        }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }
    }
}
