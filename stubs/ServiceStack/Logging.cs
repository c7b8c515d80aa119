// Stand-in for the ServiceStack client library: its logging interface, written to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace ServiceStack.Logging
{
    public interface ILog
    {
        void Debug(object message);
        void Error(object message, Exception exception);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new TraceLog(type.Name);
        }
    }

    internal class TraceLog : ILog
    {
        private readonly string _name;

        public TraceLog(string name)
        {
            _name = name;
        }

        public void Debug(object message)
        {
            Trace.WriteLine($"DEBUG {_name}: {message}");
        }

        public void Error(object message, Exception exception)
        {
            Trace.WriteLine($"ERROR {_name}: {message} {exception}");
        }
    }
}
