// Stands in for the RemObjects SDK: the attributes generated types carry.
using System;

namespace RemObjects.SDK
{
    /// <summary>Streaming format of a member or parameter.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class StreamAsAttribute : Attribute
    {
        public StreamAsAttribute(StreamingFormat format)
        {
            Format = format;
        }

        public StreamingFormat Format { get; private set; }
    }

    /// <summary>Marks a type that crosses the wire; ActivatorClass builds empty instances of it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = false)]
    public class RemotableAttribute : Attribute
    {
        public Type ActivatorClass { get; set; }
    }

    /// <summary>Marks a TypeActivator.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ActivatorAttribute : Attribute
    {
    }
}
